/*
 * Maps a commercial prescription message to and from XML through XmlSerializer. The root
 * COMMERCIAL_RECIPE has an Id attribute, a header, a body and a Security list of Signature
 * strings. The nested body carries dates, organisation, patient and doctor data, a diagnosis code,
 * a period and two item lists. Many optional members are paired with an XmlIgnore bool named after
 * them plus "Specified". XmlSerializer writes the member only when that flag is true, and sets the
 * flag to true when the element is read. Code that builds a message must therefore set both the
 * value and its flag.
 */
namespace Recipe.Common.Messages;

using System.Xml.Serialization;

/// <summary>
///     Рецепт
/// </summary>
[Serializable]
[XmlType(TypeName = "COMMERCIAL_RECIPE")]
public class CommercialRecipe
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
    public CommercialRecipeBody Body;
    
    /// <summary>ЭЦП</summary>
    [XmlArray(ElementName = "Security")]
    [XmlArrayItem(ElementName = "Signature")]
    public string[] Signature;

    /// <summary>
    /// While false, the whole Security block is left out, even when Signature holds strings. When
    /// true, each string becomes one Signature child.
    /// </summary>
    [XmlIgnore]
    public bool SignatureSpecified { get; set; }
    
    /// <summary>
    /// Controls the Id attribute in the same way as the element flags, so a RefId set without this
    /// flag never reaches the XML.
    /// </summary>
    [XmlIgnore]
    public bool RefIdSpecified { get; set; }
        
    /// <summary>
    ///     Контент сообщения
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "body")]
    public class CommercialRecipeBody : Body
    {
        /// <summary>Дата выписки рецепта</summary>
        [XmlElement(ElementName = "RecipeDate", DataType = "date")]
        public DateTime RecipeDate;
        
        /// <summary>
        /// The flag pairs with RecipeDateEnd by name, not by position, so it may sit anywhere in
        /// the class.
        /// </summary>
        [XmlIgnore]
        public bool RecipeDateEndSpecified { get; set; }

        /// <summary>Дата окончания действия рецепта</summary>
        [XmlElement(ElementName = "RecipeDateEnd", DataType = "date")]
        public DateTime? RecipeDateEnd;
        
        [XmlElement(ElementName = "LpuMain")]
        public string LpuMain;

        [XmlElement(ElementName = "LpuName")]
        public string LpuName;

        /// <summary>Код субъекта РФ</summary>
        [XmlElement(ElementName = "Okato")]
        public string Okato;

        /// <summary>
        /// For example, Okato = "45" with OkatoSpecified left false writes no Okato element.
        /// Reading a message that has Okato sets the flag to true.
        /// </summary>
        [XmlIgnore]
        public bool OkatoSpecified { get; set; }

        /// <summary>ОГРН</summary>
        [XmlElement(ElementName = "Ogrn")]
        public string Ogrn;

        /// <summary>Фамилия пациента</summary>
        [XmlElement(ElementName = "LastName")]
        public string LastName;

        /// <summary>Имя пациента</summary>
        [XmlElement(ElementName = "FirstName")]
        public string FirstName;
        
        /// <summary>
        /// FatherName is written only when this is true, unlike LastName and FirstName, which have
        /// no flag.
        /// </summary>
        [XmlIgnore]
        public bool FatherNameSpecified { get; set; }
        
        /// <summary>Отчество пациента</summary>
        [XmlElement(ElementName = "FatherName")]
        public string FatherName;
        
        /// <summary>
        /// PolicySerial and PolicyNumber are switched separately, so one can be written without the
        /// other.
        /// </summary>
        [XmlIgnore]
        public bool PolicySerialSpecified { get; set; }
        
        [XmlIgnore]
        public bool PolicyNumberSpecified { get; set; }

        /// <summary>Дата рождения пациента</summary>
        [XmlElement(ElementName = "Birthday", DataType = "date")]
        public DateTime Birthday;

        /// <summary>Пол пациента(1-Мужской,2-Женский)</summary>
        [XmlElement(ElementName = "Sex")]
        public Sex Sex;

        /// <summary>Номер амбулаторной карты пациента</summary>
        [XmlElement(ElementName = "AcNumber")]
        public string AcNumber;

        [XmlIgnore]
        public bool AcNumberSpecified { get; set; }

        /// <summary>Серия документа пациента, удостоверяющего</summary>
        [XmlElement(ElementName = "PolicySerial")]
        public string PolicySerial;

        /// <summary>Номер документа пациента, удостоверяющего</summary>
        [XmlElement(ElementName = "PolicyNumber")]
        public string PolicyNumber;

        /// <summary>Адрес регистрации пациента</summary>
        [XmlElement(ElementName = "Address")]
        public string Address;

        [XmlIgnore]
        public bool AddressSpecified { get; set; }
        
        /// <summary>
        /// Holds the value without group separators; only the Snils getter applies the grouping.
        /// </summary>
        private string _snils;

        [XmlElement(ElementName = "Snils")]
        public string Snils
        {
            // Reformats the stored 11-character value into groups, e.g. "12345678901" becomes
            // "123-456-789 01". Null and values of any other length pass through unchanged.
            get => _snils?.Length != 11 ? _snils : $"{_snils[..3]}-{_snils[3..6]}-{_snils[6..9]} {_snils[9..11]}";
            // Stored without the '-' and ' ' separators, so the setter takes both the plain
            // 11-character form and the grouped form that the getter gives, as read back from XML.
            set => _snils = value?.Replace("-", "").Replace(" ", "");
        }

        /// <summary>
        /// Controls the Snils property. On read, the value passes through the Snils setter, so the
        /// separators are stripped before it is stored.
        /// </summary>
        [XmlIgnore]
        public bool SnilsSpecified { get; set; }

        [XmlElement(ElementName = "DocCode")]
        public string DocCode;

        [XmlElement(ElementName = "DocLastName")]
        public string DocLastName;
        
        [XmlIgnore]
        public bool DocLastNameSpecified { get; set; }

        [XmlElement(ElementName = "DocFirstName")]
        public string DocFirstName;
        
        [XmlIgnore]
        public bool DocFirstNameSpecified { get; set; }

        [XmlElement(ElementName = "DocFatherName")]
        public string DocFatherName;
        
        [XmlIgnore]
        public bool DocFatherNameSpecified { get; set; }

        [XmlElement(ElementName = "MKBCode")]
        public string MKBCode;

        /// <summary>
        /// Serialized through the XmlEnum names "0" to "7". An unset field holds ThirtyDays (0) and
        /// is written as "0", because it has no flag.
        /// </summary>
        [XmlElement(ElementName = "Period")]
        public Period Period;

        /// <summary>
        /// Has no flag, so it is always written, as "true" or "false".
        /// </summary>
        [XmlElement(ElementName = "VK")]
        public bool VK;
        
        /// <summary>
        /// DataType "date" writes only the date part and drops the time of day. The element appears
        /// only when VKDateSpecified is true.
        /// </summary>
        [XmlElement(ElementName = "VKDate", DataType = "date")]
        public DateTime? VKDate;
        
        [XmlIgnore]
        public bool VKDateSpecified { get; set; }

        [XmlElement(ElementName = "VKNumber")]
        public string VKNumber;
        
        [XmlIgnore]
        public bool VKNumberSpecified { get; set; }
        
        /// <summary>
        /// Items are written as ELEMENT, the XmlType of RealiseElement. The whole ELEMENTS block is
        /// omitted while ElementsSpecified is false.
        /// </summary>
        [XmlArray(ElementName = "ELEMENTS")]
        [XmlArrayItem(ElementName = "ELEMENT")]
        public RealiseElement[] Elements;

        [XmlIgnore]
        public bool ElementsSpecified { get; set; }

        /// <summary>
        /// Has no flag, so the block is written whenever the array is non-null. The XML names here
        /// follow the attributes, not the class names: this list holds RecipeElement objects under
        /// REALISE_ELEMENT.
        /// </summary>
        [XmlArray(ElementName = "REALISE_ELEMENTS")]
        [XmlArrayItem(ElementName = "REALISE_ELEMENT")]
        public RecipeElement[] RealiseElements;
    }

    /// <summary>
    /// Item type of the REALISE_ELEMENTS list.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "REALISE_ELEMENT")]
    public class RecipeElement
    {
        [XmlElement(ElementName = "IssueDate", DataType = "date")]
        public DateTime IssueDate;

        /// <summary>
        /// Written only when AmountSpecified is true, whether or not a value is set.
        /// </summary>
        [XmlElement(ElementName = "Amount")]
        public decimal? Amount;

        [XmlIgnore]
        public bool AmountSpecified { get; set; }

        /// <summary>
        /// Price, LotNumber, Pharmacy and BillOfGoods are non-nullable and have no flags, so an
        /// unset one is still written, as 0.
        /// </summary>
        [XmlElement(ElementName = "Price")]
        public decimal Price;

        [XmlElement(ElementName = "LotNumber")]
        public int LotNumber;

        [XmlElement(ElementName = "Series")]
        public string Series;
        
        [XmlIgnore]
        public bool SeriesSpecified { get; set; }

        [XmlElement(ElementName = "Comment")]
        public string Comment;

        [XmlIgnore]
        public bool CommentSpecified { get; set; }

        [XmlElement(ElementName = "GoodsSupplier")]
        public string GoodsSupplier;

        [XmlElement(ElementName = "Pharmacy")]
        public int Pharmacy;

        [XmlElement(ElementName = "BillOfGoods")]
        public int BillOfGoods;
    }

    /// <summary>
    /// Item type of the ELEMENTS list. Every member except Amount has its own Specified flag.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "ELEMENT")]
    public class RealiseElement
    {
        [XmlElement(ElementName = "Dose")]
        public string? Dose;

        [XmlIgnore]
        public bool DoseSpecified { get; set; }

        /// <summary>
        /// Has no flag and is always written, as 0 when never set.
        /// </summary>
        [XmlElement(ElementName = "Amount")]
        public decimal Amount;

        /// <summary>
        /// Codes and their names have separate flags, so Mnn can be written without MnnName, or the
        /// reverse.
        /// </summary>
        [XmlElement(ElementName = "Mnn")]
        public int? Mnn;

        [XmlIgnore]
        public bool MnnSpecified { get; set; }

        [XmlElement(ElementName = "MnnName")]
        public string? MnnName;

        [XmlIgnore]
        public bool MnnNameSpecified { get; set; }

        [XmlElement(ElementName = "Trn")]
        public int? Trn;

        [XmlIgnore]
        public bool TrnSpecified { get; set; }

        [XmlElement(ElementName = "TrnName")]
        public string? TrnName;

        [XmlIgnore]
        public bool TrnNameSpecified { get; set; }

        [XmlElement(ElementName = "MedicationForm")]
        public int? MedicationForm;

        [XmlIgnore]
        public bool MedicationFormSpecified { get; set; }

        [XmlElement(ElementName = "MedicationFormName")]
        public string? MedicationFormName;

        [XmlIgnore]
        public bool MedicationFormNameSpecified { get; set; }

        [XmlElement(ElementName = "Signa")]
        public string? Signa;

        [XmlIgnore]
        public bool SignaSpecified { get; set; }
    }
}
