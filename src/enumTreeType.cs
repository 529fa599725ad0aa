/*
 * Defines five tree kinds, implicitly numbered zero to four in declaration order.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace taltaFen
{
    public enum enumTreeType
    {
        /// <summary>
        /// Value zero, so an unassigned field of this type reads as settings.
        /// </summary>
        settings,
        system,
        fileStatus,
        help,
        mapSpecific
    }
}
