/*
 * Contract for objects that write their settings into XML and read them back.
 */
using System.Xml;


namespace Seminar
{
    interface xmlInterface
    {
        bool ToXml(XmlDocument xmlDoc, XmlElement parent);
        bool FromXml(XmlElement elem);
    }
}
