/*
 * Pairs a PackageImage with a string-keyed bag of extra values that callers fill in alongside it.
 */
using System.Collections.Generic;

namespace RalleTro.TTC.DocFlow.BE
{
    /// <summary>
    /// Контейнер изображения с доп. свойствами.
    /// </summary>
    public class PackageImageContainer
    {
        private PackageImage _image;

        /// <summary>
        /// Изображение
        /// </summary>
        public PackageImage Image
        {
            get { return _image; }
            set { _image = value; }
        }


        /// <summary>
        /// Starts as an empty Dictionary so lookups work without setup. The setter can replace it,
        /// including with null.
        /// </summary>
        private IDictionary<string, object> _additionalData = new Dictionary<string, object>();
        /// <summary>
        /// Дополнительные данные
        /// </summary>
        public IDictionary<string, object> AdditionalData
        {
            get { return _additionalData; }
            set { _additionalData = value; }
        }
    }
}
