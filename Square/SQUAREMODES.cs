/*
 * Defines an enum with two square modes, NORMAL and LIFEWARS.
 */
using System.Windows.Forms;

namespace Square
{
    public enum SQUAREMODES
    {
        /// <summary>
        /// As the first member, NORMAL is zero and so the default value.
        /// </summary>
        NORMAL,
        LIFEWARS
    }
}
