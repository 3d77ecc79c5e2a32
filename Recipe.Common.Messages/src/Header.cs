using System.Xml.Serialization;
using System;

namespace Recipe.Common.Messages
{
    /// <summary>
    /// Заголовок сообщения.
    /// </summary>
    [Serializable]
    [XmlType("header")]
    public class Header
    {
        /// <summary>
        ///     Тип сообщения.
        /// </summary>
        [XmlElement(ElementName = "TYPE")]
        public OperationType Type;

        /// <summary>
        ///     Сторона, с которой отправлено сообщение.
        /// </summary>
        [XmlElement(ElementName = "SIDE")]
        public Side Side;
        
        /// <summary>
        /// Идентификатор сообщения.
        /// </summary>
        [XmlElement(ElementName = "ID")]
        public Guid? Id;

        /// <summary>
        /// The ID element appears only when a Guid is set. A null Id omits the element rather than
        /// writing an empty one.
        /// </summary>
        public bool IdSpecified => Id != null;
    }
}
