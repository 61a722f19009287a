using System;

namespace RalleTro.TTC.Common.BE
{
    [Flags]
    public enum SupportedProductType
    {
        Sprinter = 1,
        Filer = 2,
        Editor = 4
    }
}
