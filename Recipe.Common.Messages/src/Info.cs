using System;
using System.Xml.Serialization;

namespace Recipe.Common.Messages
{
    /// <summary>
    ///     Описание ошибки в обработке рецепта для информации.
    /// </summary>
    [Serializable]
    [XmlType("RECIPE")]
    public class Info
    {
        /// <summary>
        ///     Указатель-ссылка на узел <c>RECIPE</c> сообщения, получение которого необходимо подтвердить.
        /// </summary>
        [XmlAttribute(AttributeName = "Id")]
        public string RefId;

        /// <summary>
        /// The Id attribute is written only when RefId has visible characters. Null, empty and
        /// whitespace-only values all omit it.
        /// </summary>
        public bool RefIdSpecified => !string.IsNullOrWhiteSpace(RefId);

        /// <summary>
        /// Узел заголовка сообщения.
        /// </summary>
        [XmlElement(ElementName = "header")]
        public Header Header;

        /// <summary>
        /// Узел тела сообщения.
        /// </summary>
        [XmlElement(ElementName = "body")]
        public Body Body;
    }
}
