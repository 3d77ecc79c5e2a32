using System;
using System.Xml.Serialization;

namespace Recipe.Common.Messages
{
    public partial class Recipe
    {
        /// <summary>
        /// This derives from Body, so XmlSerializer writes the inherited Serial, Number and
        /// StatusInfo before any element declared here. The element order in the output follows
        /// field declaration order, not the order of the Specified properties.
        /// </summary>
        [Serializable]
        [XmlType("body")]
        public class RecipeBody : Body
        {
            /// <summary>
            /// Версия рецепта.
            /// </summary>
            [XmlElement(ElementName = "RecipeVersion")]
            public string RecipeVersion;

            /// <summary>
            /// Уникальный код рецепта.
            /// </summary>
            [XmlElement(ElementName = "DocCode")]
            public string DocCode;

                /// <summary>
                /// A Specified property only switches output on or off. Its position in the class
                /// does not change where DocLastName appears in the XML.
                /// </summary>
                public bool DocLastNameSpecified => !string.IsNullOrWhiteSpace(DocLastName);

                public bool DocFirstNameSpecified => !string.IsNullOrWhiteSpace(DocFirstName);

                public bool DocFatherNameSpecified => !string.IsNullOrWhiteSpace(DocFatherName);

            /// <summary>
            /// Фамилия врача.
            /// </summary>
            [XmlElement(ElementName = "DocLastName")]
            public string DocLastName;

            /// <summary>
            /// Имя врача.
            /// </summary>
            [XmlElement(ElementName = "DocFirstName")]
            public string DocFirstName;

            /// <summary>
            /// Отчество врача.
            /// </summary>
            [XmlElement(ElementName = "DocFatherName")]
            public string DocFatherName;

            /// <summary>
            /// Код диагноза МКБ.
            /// </summary>
            [XmlElement(ElementName = "MKBCode")]
            public string MKBCode;

                /// <summary>
                /// Dose is omitted when it is null, empty or whitespace-only.
                /// </summary>
                public bool DoseSpecified => !string.IsNullOrWhiteSpace(Dose);

            /// <summary>
            /// Доза.
            /// </summary>
            [XmlElement(ElementName = "Dose")]
            public string Dose;

                /// <summary>
                /// UnitsCount is written only when it has a value, and zero still counts as a
                /// value.
                /// </summary>
                public bool UnitsCountSpecified => UnitsCount != null;

            /// <summary>
            /// Количество (таблеток, флаконов и т.п.).
            /// </summary>
            [XmlElement(ElementName = "UnitsCount")]
            public decimal? UnitsCount;

            /// <summary>
            /// Дата выписки рецепта.
            /// </summary>
            [XmlElement(ElementName = "RecipeDate", DataType = "date")]
            public DateTime RecipeDate;

                /// <summary>
                /// ApplicationDate is written as a date only, with no time part, and only when it
                /// is set.
                /// </summary>
                public bool ApplicationDateSpecified => ApplicationDate != null;

            /// <summary>
            /// Дата заявки.
            /// </summary>
            [XmlElement(ElementName = "ApplicationDate", DataType = "date")]
            public DateTime? ApplicationDate;

                /// <summary>
                /// IssueDate is written only when it is set.
                /// </summary>
                public bool IssueDateSpecified => IssueDate != null;

            /// <summary>
            /// Дата обслуживания.
            /// </summary>
            [XmlElement(ElementName = "IssueDate", DataType = "date")]
            public DateTime? IssueDate;

            /// <summary>
            /// МОФ (список в кодах).
            /// </summary>
            [XmlElement(ElementName = "LpuMain")]
            public string LpuMain;

                /// <summary>
                /// This uses IsNullOrEmpty, not IsNullOrWhiteSpace. A value made only of spaces is
                /// still written as ProductOwner.
                /// </summary>
                public bool ProductOwnerSpecified => !string.IsNullOrEmpty(ProductOwner);

            /// <summary>
            /// Организация НАЛИЧИЯ.
            /// </summary>
            [XmlElement(ElementName = "ProductOwner")]
            public string ProductOwner;

                public bool OkatoSpecified => !string.IsNullOrWhiteSpace(Okato);

            /// <summary>
            /// Код ОКАТО.
            /// </summary>
            [XmlElement(ElementName = "Okato")]
            public string Okato;

                public bool OgrnSpecified => !string.IsNullOrWhiteSpace(Ogrn);

            /// <summary>
            /// ОГРН.
            /// </summary>
            [XmlElement(ElementName = "Ogrn")]
            public string Ogrn;

                public bool BranchSpecified => !string.IsNullOrWhiteSpace(Branch);
            
            /// <summary>
            /// Код филиала.
            /// </summary>
            [XmlElement(ElementName = "Branch")]
            public string Branch;
            
                /// <summary>
                /// Mnn is written when it is non-null, so a code of 0 is still emitted.
                /// </summary>
                public bool MnnSpecified => Mnn != null;

            /// <summary>
            /// Код MNN.
            /// </summary>
            [XmlElement(ElementName = "Mnn")]
            public int? Mnn;

                public bool MnnNameSpecified => !string.IsNullOrWhiteSpace(MnnName);

            /// <summary>
            /// Наименование MNN.
            /// </summary>
            [XmlElement(ElementName = "MnnName")]
            public string MnnName;

            /// <summary>
            /// The backing field keeps whatever was assigned, whitespace included. The getter below
            /// normalises it.
            /// </summary>
            private string _snils;

                /// <summary>
                /// This checks the raw backing field. It agrees with the getter, which returns null
                /// for the same whitespace-only inputs.
                /// </summary>
                public bool SnilsSpecified => !string.IsNullOrWhiteSpace(_snils);

            /// <summary>
            /// СНИЛС пользователя.
            /// </summary>
            [XmlElement(ElementName = "Snils")]
            public string Snils
            {
                // Callers see null rather than blank text. For example, "  " reads back as null
                // and is never written to XML.
                get => string.IsNullOrWhiteSpace(_snils) ? null : _snils;
                set => _snils = value;
            }

                /// <summary>
                /// BenefitViews is written only when a value is chosen. An unset nullable enum
                /// produces no element.
                /// </summary>
                public bool BenefitViewsSpecified => BenefitViews != null;

            /// <summary>
            /// Классификатор видов льгот.
            /// </summary>
            [XmlElement(ElementName = "BenefitViews")]
            public BenefitView? BenefitViews;

                public bool BenefitCodeSpecified => !string.IsNullOrWhiteSpace(BenefitCode);

            /// <summary>
            /// код льготы.
            /// </summary>
            [XmlElement(ElementName = "BenefitCode")]
            public string BenefitCode;

                public bool TrnSpecified => Trn != null;

            /// <summary>
            /// Код ТРН.
            /// </summary>
            [XmlElement(ElementName = "Trn")]
            public int? Trn;

                public bool TrnNameSpecified => !string.IsNullOrWhiteSpace(TrnName);

            /// <summary>
            /// Наименование ТРН.
            /// </summary>
            [XmlElement(ElementName = "TrnName")]
            public string TrnName;

                public bool MedicationFormSpecified => MedicationForm != null;

            /// <summary>
            /// Код лекарственной формы.
            /// </summary>
            [XmlElement(ElementName = "MedicationForm")]
            public int? MedicationForm;

                public bool MedicationFormNameSpecified => !string.IsNullOrWhiteSpace(MedicationFormName);

            /// <summary>
            /// Наименование лекарственной формы.
            /// </summary>
            [XmlElement(ElementName = "MedicationFormName")]
            public string MedicationFormName;

                /// <summary>
                /// Discount is written only when it is non-null.
                /// </summary>
                public bool DiscountSpecified => Discount != null;

            /// <summary>
            /// Скидка.
            /// </summary>
            [XmlElement(ElementName = "Discount")]
            public Discount? Discount;

            /// <summary>
            /// Годность.
            /// </summary>
            [XmlElement(ElementName = "Period")]
            public Period Period;

                /// <summary>
                /// Pharmacy is written only when it is set. A code of 0 still counts as set.
                /// </summary>
                public bool PharmacySpecified => Pharmacy != null;

            /// <summary>
            /// Код аптеки.
            /// </summary>
            [XmlElement(ElementName = "Pharmacy")]
            public int? Pharmacy;

            /// <summary>
            /// Признак выписки рецепта по решению (направлению) врачебной комиссии.
            /// </summary>
            [XmlElement(ElementName = "VK")]
            public bool VK;

                /// <summary>
                /// VKDate is tied only to its own null check. Nothing here requires it when VK is
                /// true, or forbids it when VK is false.
                /// </summary>
                public bool VKDateSpecified => VKDate != null;

            /// <summary>
            /// Дата решения врачебной комиссии.
            /// Обязателен, только если <see cref="VK"/> равно <c>true</c>.
            /// </summary>
            [XmlElement(ElementName = "VKDate", DataType = "date")]
            public DateTime? VKDate;

                /// <summary>
                /// VKNumber is omitted when it is blank, whatever the value of VK.
                /// </summary>
                public bool VKNumberSpecified => !string.IsNullOrWhiteSpace(VKNumber);

            /// <summary>
            /// Номер решения врачебной комиссии.
            /// Обязателен, только если <see cref="VK"/> равно <c>true</c>.
            /// </summary>
            [XmlElement(ElementName = "VKNumber")]
            public string VKNumber;
            
            /// <summary>
            /// Фамилия пользователя.
            /// </summary>
            [XmlElement(ElementName = "LastName")]
            public string LastName;
            
            /// <summary>
            /// Имя пользователя.
            /// </summary>
            [XmlElement(ElementName = "FirstName")]
            public string FirstName;
            
                public bool FatherNameSpecified => !string.IsNullOrWhiteSpace(FatherName);

            /// <summary>
            /// Отчество пользователя.
            /// </summary>
            [XmlElement(ElementName = "FatherName")]
            public string FatherName;

            /// <summary>
            /// Дата рождения пользователя.
            /// </summary>
            [XmlElement(ElementName = "Birthday", DataType = "date")]
            public DateTime Birthday;

            /// <summary>
            /// Пол пользователя.
            /// </summary>
            [XmlElement(ElementName = "Sex")]
            public Sex Sex;

                public bool AcNumberSpecified => !string.IsNullOrWhiteSpace(AcNumber);

            /// <summary>
            /// Номер карты больного.
            /// </summary>
            [XmlElement(ElementName = "AcNumber")]
            public string AcNumber;

                /// <summary>
                /// This uses IsNullOrEmpty, so a whitespace-only PolicySerial is still written,
                /// unlike PolicyNumber below.
                /// </summary>
                public bool PolicySerialSpecified => !string.IsNullOrEmpty(PolicySerial);

            /// <summary>
            /// Серия страхового полиса пользователя.
            /// </summary>
            [XmlElement(ElementName = "PolicySerial")]
            public string PolicySerial;

                public bool PolicyNumberSpecified => !string.IsNullOrWhiteSpace(PolicyNumber);

            /// <summary>
            /// Номер страхового полиса пользователя.
            /// </summary>
            [XmlElement(ElementName = "PolicyNumber")]
            public string PolicyNumber;

                /// <summary>
                /// Months is written only when it is set. Zero is emitted.
                /// </summary>
                public bool MonthsSpecified => Months != null;

            /// <summary>
            /// Срок действия полиса, мес.
            /// </summary>
            [XmlElement(ElementName = "Months")]
            public int? Months;

                public bool KladrSpecified => !string.IsNullOrWhiteSpace(Kladr);

            /// <summary>
            /// Код КЛАДР для адреса регистрации пользователя.
            /// </summary>
            [XmlElement(ElementName = "KLADR")]
            public string Kladr;

                public bool AddressSpecified => !string.IsNullOrWhiteSpace(Address);

            /// <summary>
            /// Адрес регистрации пользователя.
            /// </summary>
            [XmlElement(ElementName = "Address")]
            public string Address;

                public bool SignaSpecified => !string.IsNullOrWhiteSpace(Signa);

            /// <summary>
            /// Информация о частоте и времени приема препарата.
            /// </summary>
            [XmlElement(ElementName = "Signa")]
            public string Signa;

            /// <summary>
            /// Срочность.
            /// </summary>
            [XmlElement(ElementName = "Cito")]
            public bool Cito;

            /// <summary>
            /// Срочность. На однократный отпуск.
            /// </summary>
            [XmlElement(ElementName = "Statim")]
            public bool Statim;

            /// <summary>
            /// Врачебный контроль. Рецепт подлежит проверке врачом перед отпуском.
            /// </summary>
            [XmlElement(ElementName = "Reference")]
            public bool Reference;

            /// <summary>
            /// Признак, что это спецификация.
            /// </summary>
            [XmlElement(ElementName = "Spec")]
            public bool Spec;

            /// <summary>
            /// Финансовые отношения. Платный/бесплатный.
            /// </summary>
            [XmlElement(ElementName = "Finance")]
            public Finance Finance;

                public bool DocNumberSpecified => !string.IsNullOrWhiteSpace(DocNumber);

            /// <summary>
            /// Номер документа льготника.
            /// </summary>
            [XmlElement(ElementName = "DocNumber")]
            public string DocNumber;

                public bool DocSeriesSpecified => !string.IsNullOrWhiteSpace(DocSeries);

            /// <summary>
            /// Серия документа льготника.
            /// </summary>
            [XmlElement(ElementName = "DocSeries")]
            public string DocSeries;

                public bool DocIssueDateSpecified => DocIssueDate != null;

            /// <summary>
            /// Дата выдачи документа льготника.
            /// </summary>
            [XmlElement(ElementName = "DocIssueDate", DataType = "date")]
            public DateTime? DocIssueDate;

                public bool DocIssueOrgSpecified => !string.IsNullOrWhiteSpace(DocIssueOrg);

            /// <summary>
            /// Орган выдачи документа льготника.
            /// </summary>
            [XmlElement(ElementName = "DocIssueOrg")]
            public string DocIssueOrg;

                public bool DocOrgNumberSpecified => !string.IsNullOrWhiteSpace(DocOrgNumber);

            /// <summary>
            /// Номер заключения в филиале МСЭ.
            /// </summary>
            [XmlElement(ElementName = "DocOrgNumber")]
            public string DocOrgNumber;

                public bool PhoneSpecified => !string.IsNullOrWhiteSpace(Phone);

            /// <summary>
            /// Номер телефона.
            /// </summary>
            [XmlElement(ElementName = "Phone")]
            public string Phone;

                public bool DocTypeSpecified => DocType != null;

            /// <summary>
            /// Тип документа льготника.
            /// </summary>
            [XmlElement(ElementName = "DocType")]
            public int? DocType;

                public bool FiasAddressSpecified => !string.IsNullOrWhiteSpace(FiasAddress);

            /// <summary>
            /// ФИАС GUID для адреса регистрации пользователя.
            /// </summary>
            [XmlElement(ElementName = "FiasAddress")]
            public string FiasAddress;

                public bool FiasHomeSpecified => !string.IsNullOrWhiteSpace(FiasHome);

            /// <summary>
            /// Номер дома для адреса регистрации пользователя.
            /// </summary>
            [XmlElement(ElementName = "FiasHome")]
            public string FiasHome;

                public bool BirthSurnameSpecified => !string.IsNullOrWhiteSpace(BirthSurname);

            /// <summary>
            /// Фамилия пользователя до бракосочетания.
            /// </summary>
            [XmlElement(ElementName = "BirthSurname")]
            public string BirthSurname;

            /// <summary>
            /// The backing field keeps whatever was assigned, whitespace included. The getter below
            /// normalises it.
            /// </summary>
            private string _doctorSnils;

                /// <summary>
                /// This checks the raw field. It agrees with the getter, which maps whitespace-only
                /// to null.
                /// </summary>
                public bool DoctorSnilsSpecified => !string.IsNullOrWhiteSpace(_doctorSnils);

            [XmlElement(ElementName = "DoctorSnils")]
            public string DoctorSnils
            {
                // Blank doctor SNILS values read back as null, so DoctorSnils is never written as
                // empty text.
                get => string.IsNullOrWhiteSpace(_doctorSnils) ? null : _doctorSnils;
                set => _doctorSnils = value;
            }

                public bool DoctorPostTypeSpecified => !string.IsNullOrWhiteSpace(DoctorPostType);
            
            /// <summary>
            /// Специальность врача, выписавшего рецепт.
            /// </summary>
            [XmlElement(ElementName = "DoctorPostType")]
            public string DoctorPostType;

                public bool PharmacistPostTypeSpecified => !string.IsNullOrWhiteSpace(PharmacistPostType);

            /// <summary>
            /// Специализация фармацевта, осуществившего погашение рецепта.
            /// </summary>
            [XmlElement(ElementName = "PharmacistPostType")]
            public string PharmacistPostType;

                public bool MnnNodesSpecified => !string.IsNullOrWhiteSpace(MnnNodes);

            /// <summary>
            /// Узлы MNN.
            /// </summary>
            [XmlElement(ElementName = "MnnNodes")]
            public string MnnNodes;

                /// <summary>
                /// This is a null check only. An empty or whitespace MedicalDevice string is still
                /// written.
                /// </summary>
                public bool MedicalDeviceSpecified => MedicalDevice != null;

            /// <summary>
            /// Код изделия медицинского назначения из справочника изделий - NOMEN.
            /// </summary>
            [XmlElement(ElementName = "MedicalDevice")]
            public string MedicalDevice;

                /// <summary>
                /// This is a null check only. An empty SpecializedNutrition string is still
                /// written.
                /// </summary>
                public bool SpecializedNutritionSpecified => SpecializedNutrition != null;

            /// <summary>
            /// Код специального пищевого продукта из справочника NOMEN.
            /// </summary>
            [XmlElement(ElementName = "SpecializedNutrition")]
            public string SpecializedNutrition;

                public bool PharmacistFioSpecified => !string.IsNullOrWhiteSpace(PharmacistFio);
            
            /// <summary>
            /// ФИО фармацевта.
            /// </summary>
            [XmlElement(ElementName = "PharmacistFio")]
            public string PharmacistFio;

            /// <summary>
            /// The backing field keeps whatever was assigned, whitespace included. The getter below
            /// normalises it.
            /// </summary>
            private string _pharmacistSnils;

                /// <summary>
                /// This checks the raw field. It agrees with the getter, which maps whitespace-only
                /// to null.
                /// </summary>
                public bool PharmacistSnilsSpecified => !string.IsNullOrWhiteSpace(_pharmacistSnils);

            [XmlElement(ElementName = "PharmacistSnils")]
            public string PharmacistSnils
            {
                // Blank pharmacist SNILS values read back as null, so the element is never written
                // empty.
                get => string.IsNullOrWhiteSpace(_pharmacistSnils) ? null : _pharmacistSnils;
                set => _pharmacistSnils = value;
            }

            /// <summary>
            /// Enp is omitted when it is blank.
            /// </summary>
            public bool EnpSpecified => !string.IsNullOrWhiteSpace(Enp);
            
            /// <summary>
            /// Единый номер пациента.
            /// </summary>
            [XmlElement(ElementName = "Enp")]
            public string Enp;

                public bool InputMethodSpecified => !string.IsNullOrWhiteSpace(InputMethod);

            /// <summary>
            /// Метод ввода данных.
            /// </summary>
            [XmlElement(ElementName = "InputMethod")]
            public string InputMethod;

                public bool ConsumerUnitsSpecified => !string.IsNullOrWhiteSpace(ConsumerUnits);

            /// <summary>
            /// Код единицы измерения количества препарата.
            /// </summary>
            [XmlElement(ElementName = "ConsumerUnits")]
            public string ConsumerUnits;

                /// <summary>
                /// ConsumerUnitsVal is written when it is non-null, including 0.
                /// </summary>
                public bool ConsumerUnitsValSpecified => ConsumerUnitsVal != null;

            /// <summary>
            /// Значение единицы измерения количества препарата.
            /// </summary>
            [XmlElement(ElementName = "ConsumerUnitsVal")]
            public decimal? ConsumerUnitsVal;

                /// <summary>
                /// A null or zero-length array omits the whole ELEMENTS wrapper. Each item is
                /// written as an ELEMENT child.
                /// </summary>
                public bool ElementsSpecified => Elements != null && Elements.Length > 0;

            /// <summary>
            /// Строки спецификации рецепта (товары) и их информация.
            /// </summary>
            [XmlArray(ElementName = "ELEMENTS")]
            [XmlArrayItem(ElementName = "ELEMENT")]
            public RecipeElement[] Elements;

                public bool RequestCatalogIdSpecified => RequestCatalogId != "";

            /// <summary>
            /// Идентификатор справочника.
            /// </summary>
            [XmlElement(ElementName = "RequestCatalogId")]
            public string RequestCatalogId;

                /// <summary>
                /// AdditionalParam is written only when a value is chosen.
                /// </summary>
                public bool AdditionalParamSpecified => AdditionalParam != null;

            /// <summary>
            /// Дополнительный признак.
            /// </summary>
            [XmlElement(ElementName = "AdditionalParam")]
            public AdditionalParam? AdditionalParam;
        }
        
        
        /// <summary>
        /// Each item line is serialized as an ELEMENT. Price, LotNumber, Pharmacy and BillOfGoods
        /// are value types with no Specified switch, so they are always written, even when they are
        /// 0.
        /// </summary>
        [Serializable]
        [XmlType("ELEMENT")]
        public class RecipeElement
        {
                /// <summary>
                /// Amount is written only when it is set, and zero counts as set.
                /// </summary>
                public bool AmountSpecified => Amount != null;
    
            /// <summary>
            /// Кол-во одного товара в упаковках.
            /// </summary>
            [XmlElement(ElementName = "Amount")]
            public decimal? Amount;
            
            /// <summary>
            /// Стоимость упаковки товара.
            /// </summary>
            [XmlElement(ElementName = "Price")]
            public decimal Price;

            /// <summary>
            /// Номер лота товара.
            /// </summary>
            [XmlElement(ElementName = "LotNumber")]
            public int LotNumber;

                /// <summary>
                /// This is a null check only, so an empty Series string is still written.
                /// </summary>
                public bool SeriesSpecified => Series != null;

            /// <summary>
            /// Серия товара.
            /// </summary>
            [XmlElement(ElementName = "Series")]
            public string Series;

                /// <summary>
                /// This is a null check only, so an empty Comment is still written.
                /// </summary>
                public bool CommentSpecified => Comment != null;
            
            /// <summary>
            /// Комментарии к товару.
            /// </summary>
            [XmlElement(ElementName = "Comment")]
            public string Comment;

            /// <summary>
            /// Код поставщика.
            /// </summary>
            [XmlElement(ElementName = "GoodsSupplier")]
            public string GoodsSupplier;

            /// <summary>
            /// Id аптеки.
            /// </summary>
            [XmlElement(ElementName = "Pharmacy")]
            public int Pharmacy;

            /// <summary>
            /// Id накладной продавца.
            /// </summary>
            [XmlElement(ElementName = "BillOfGoods")]
            public int BillOfGoods;
        }
    }
}
