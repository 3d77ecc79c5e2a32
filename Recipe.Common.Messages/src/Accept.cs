using System.Xml.Serialization;
using System;

namespace Recipe.Common.Messages
{
    /// <summary>
    ///     Подтверждение о получении сообщения о обработке рецепта.
    /// </summary>
    [Serializable]
    [XmlType("RECIPE")]
    public class Accept
    {
        /// <summary>
        ///     Указатель-ссылка на узел <c>RECIPE</c> сообщения, получение которого необходимо подтвердить.
        /// </summary>
        [XmlAttribute(AttributeName = "Id")]
        public string RefId;

        /// <summary>
        /// The Id attribute is written only when RefId has visible characters. An acknowledgement
        /// without a usable reference carries no Id at all.
        /// </summary>
        public bool RefIdSpecified => !string.IsNullOrWhiteSpace(RefId);

        /// <summary>
        /// Узел заголовка сообщения.
        /// </summary>
        [XmlElement(ElementName = "header")]
        public Header Header;
    }
}
