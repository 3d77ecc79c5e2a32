namespace Recipe.Common.Messages;

using System.Xml.Serialization;

/// <summary>
///     погашение рецепта
/// </summary>
public class BaseTrash
{
    /// <summary>Уникальный идентификатор рецепта в рамках ПМ</summary>
    [XmlAttribute(AttributeName = "Id")]
    public string RefId;
    
    /// <summary>
    ///     Блок сведения о заголовке
    /// </summary>
    [XmlElement(ElementName = "header")]
    public Header Header;

    /// <summary>
    ///     Контент сообщения
    /// </summary>
    [XmlElement(ElementName = "body")]
    public TrashBody Body;
    
    /// <summary>
    /// Follows the same Specified convention as RefId in CommercialRecipe.
    /// </summary>
    [XmlIgnore]
    public bool RefIdSpecified { get; set; }

    /// <summary>
    ///     Контент сообщения
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "body")]
    public class TrashBody : Body
    {
        /// <summary>
        ///     причина погашения рецепта
        /// </summary>
        [XmlElement(ElementName = "Reason")]
        public string? Reason;
    }
}
