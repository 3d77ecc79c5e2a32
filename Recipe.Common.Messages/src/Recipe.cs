using System;
using System.Xml.Serialization;

namespace Recipe.Common.Messages
{
    /// <summary>
    ///     Рецепт.
    /// </summary>
    [Serializable]
    [XmlType("RECIPE")]
    public partial class Recipe
    {
        /// <summary>
        /// Цифровая подпись рецепта.
        /// </summary>
        [XmlArray(ElementName = "Security")]
        [XmlArrayItem(ElementName = "Signature")]
        public string[] Signature;

        /// <summary>
        /// XmlSerializer reads this member-name-plus-Specified property to decide whether to write
        /// Signature. A null or zero-length array leaves out the whole Security element, not just
        /// an empty one.
        /// </summary>
        public bool SignatureSpecified => Signature != null && Signature.Length > 0;

        /// <summary>
        ///     Идентификатор узла <c>RECIPE</c> сообщения.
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
        public RecipeBody Body;
    }
}
