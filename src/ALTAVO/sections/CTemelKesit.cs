using System;

namespace ALTAVO.sections
{
    /// <summary>
    /// A single footing of the project; the console keeps it as the file gives it.
    /// </summary>
    [Serializable]
    public class CTemelKesit
    {
    }
}
