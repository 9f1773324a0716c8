using System.Windows.Forms;

namespace Vectors
{
    /// <summary>
    /// Meter wiring arrangement; explicit values keep each member's number fixed if reordered.
    /// </summary>
    public enum ConnModel
    {
        /// <summary>
        /// 1P2W--1φ2线
        /// </summary>
        ConnModel_1P2W = 0,

        /// <summary>
        /// 3P3W--3φ3线
        /// </summary>
        ConnModel_3P3W = 1,
        /// <summary>
        /// 3P4W--3φ4线
        /// </summary>
        ConnModel_3P4W = 2
    }
}
