using System;
using System.Xml.Serialization;

namespace Recipe.Common.Messages
{
    /// <summary>
    /// Тело сообщения.
    /// </summary>
    [Serializable]
    public class Body
    {
        /// <summary>
        /// Серия.
        /// </summary>
        [XmlElement(ElementName = "Serial")]
        public string Serial;

        /// <summary>
        /// Номер.
        /// </summary>
        [XmlElement(ElementName = "Number")]
        public long Number;

        /// <summary>
        /// Строка ошибки.
        /// </summary>
        [XmlElement(ElementName = "StatusInfo")]
        public string StatusInfo;

        /// <summary>
        /// StatusInfo is omitted unless it has non-whitespace text. Serial and Number have no such
        /// switch, so Serial is written whenever it is non-null, and Number is always written, even
        /// as 0.
        /// </summary>
        public bool StatusInfoSpecified => !string.IsNullOrWhiteSpace(StatusInfo);
    }
}
