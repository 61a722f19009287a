/*
 * Holds export details for a package chain: an ID plus five free-form strings. Each property reads
 * and writes its backing field directly, with no checks.
 */
using System;

namespace RalleTro.TTC.DocFlow.BE
{
    /// <summary>
    /// Информация экспорта цепочки
    /// </summary>
    public class PackageChainExportInformation
    {
        private Guid _id;
        /// <summary>
        /// ID
        /// </summary>
        public Guid ID
        {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// The string fields start as null and ID starts as Guid.Empty until a caller sets them.
        /// </summary>
        private string _cryptotype;
        public string Cryptotype
        {
            get { return _cryptotype; }
            set { _cryptotype = value; }
        }
        
        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        
        /// <summary>
        /// Mid and Vfp are kept exactly as given, and nothing here parses or checks them.
        /// </summary>
        private string _mid;
        public string Mid
        {
            get { return _mid; }
            set { _mid = value; }
        }
        
        private string _type;
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        private string _vfp;
        public string Vfp
        {
            get { return _vfp; }
            set { _vfp = value; }
        }
    }
}
