using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Recipe.Common.Messages
{
    /// <summary>
    ///     коды, для типизации вида льготы в четырех циферной системе - только дополнительные льготы
    /// </summary>
    public enum AdditionalParam
    {
        /// <summary>
        ///     дополнительная льгота для детей-инвалидов
        /// </summary>
        [XmlEnum("1")] DisabledСhildren = 1,

        /// <summary>
        ///     дополнительная льгота для паллиативных пациентов
        /// </summary>
        [XmlEnum("2")] Palliativ,

        /// <summary>
        ///     дополнительная льгота для отказников и детей, получающих заместительную терапию
        /// </summary>
        [XmlEnum("3")] PalliativRefus,

        /// <summary>
        ///     дополнительная льгота для федеральных льготников
        /// </summary>
        [XmlEnum("4")] FedSD
    }

    /// <summary>
    ///     тип льготы
    /// </summary>
    [SuppressMessage("Minor Bug", "S1200:Classes should not be coupled to too many other classes (Single Responsibility Principle)", Justification = "<Ожидание>")]
    public enum BenefitView
    {
        /// <summary>
        ///     федеральный перечень
        /// </summary>
        [XmlEnum("1")] Federal = 1,

        /// <summary>
        ///     региональный перечень
        /// </summary>
        [XmlEnum("2")] Contingent,

        /// <summary>
        ///     региональный перечень, льготы конкретизированы по нозологиям
        /// </summary>
        [XmlEnum("3")] Illness,

        /// <summary>
        ///     льгота по беременности и/или родам
        /// </summary>
        [XmlEnum("5")] Pregnancy = 5,

        /// <summary>
        ///     льгота по нозологиям
        /// </summary>
        [XmlEnum("6")] Nosology,

        /// <summary>
        ///     льготы по БСК
        /// </summary>
        [XmlEnum("7")] Bsk,

        /// <summary>
        ///     льготы участникам паллиативной помощи
        /// </summary>
        [XmlEnum("8")] Palliative,

        /// <summary>
        ///     льгота для иных категорий
        /// </summary>
        [XmlEnum("9")] Spetial,

        /// <summary>
        ///     судебные решения
        /// </summary>
        [XmlEnum("10")] Sud,

        /// <summary>
        ///     орфанные заболевания
        /// </summary>
        [XmlEnum("11")] Orph,
        
        /// <summary>
        ///     вакцинация от COVID
        /// </summary>
        [XmlEnum("12")] Covid,
        
        /// <summary>
        ///     прочее
        /// </summary>
        [XmlEnum("13")] Other,
        
        /// <summary>
        ///    Дополнительная, для СНО
        /// </summary>
        [XmlEnum("14")] Dop
    }

    /// <summary>
    ///     1 - полный, 2 - половинный. Может отсутствовать, если сумма финансирование получается не нули, это точно льгота
    /// </summary>
    public enum Discount
    {
        /// <summary>
        ///     Полный тариф
        /// </summary>
        [XmlEnum("1")] Full = 1,

        /// <summary>
        ///     Половинный тариф
        /// </summary>
        [XmlEnum("2")] Half
    }

    /// <summary>
    ///     тип финансирования
    /// </summary>
    public enum Finance
    {
        /// <summary>
        ///     федеральное
        /// </summary>
        [XmlEnum("1")] Federal = 1,

        /// <summary>
        ///     региональное
        /// </summary>
        [XmlEnum("2")] Region,

        /// <summary>
        ///     муниципальная
        /// </summary>
        [XmlEnum("3")] Municipal
    }

    /// <summary>
    ///     Тип операции получения списка обеспеченности
    /// </summary>
    public enum OperationType
    {
        /// <summary>
        ///     Выписка рецепта
        /// </summary>
        [XmlEnum("Release")] Release,

        /// <summary>
        ///     Погашение рецепта
        /// </summary>
        [XmlEnum("Trash")] Trash,

        /// <summary>
        ///     Материальный учет рецепта
        /// </summary>
        [XmlEnum("Consume")] Consume,

        /// <summary>
        ///     Возврат льготного рецепта
        /// </summary>
        [XmlEnum("Return")] Return,
        
        /// <summary>
        ///     Прием льготного рецепта
        /// </summary>
        [XmlEnum("Accept")] Accept,

        /// <summary>
        ///     Отсроченный
        /// </summary>
        [XmlEnum("Delayed")] Delayed,
        
        /// <summary>
        ///    Отсроченный
        /// </summary>
        [XmlEnum("Postponed")] Postponed
    }

    /// <summary>
    ///     Срок действия рецепта
    /// </summary>
    public enum Period
    {
        /// <summary>
        ///     30 дней
        /// </summary>
        [XmlEnum("0")] ThirtyDays = 0,

        /// <summary>
        ///     14 дней
        /// </summary>
        [XmlEnum("1")] FourteenDays,

        /// <summary>
        ///     90 дней
        /// </summary>
        [XmlEnum("2")] NinetyDays,

        /// <summary>
        ///     5 дней
        /// </summary>
        [XmlEnum("3")] FiveDays,

        /// <summary>
        ///     10 дней
        /// </summary>
        [XmlEnum("4")] TenDays,

        /// <summary>
        ///     15 дней
        /// </summary>
        [XmlEnum("5")] FifteenDays,

        /// <summary>
        ///     60 дней
        /// </summary>
        [XmlEnum("6")] SixtyDays,
        
        /// <summary>
        ///     до 1 года
        /// </summary>
        [XmlEnum("7")] UpToYear
    }

    /// <summary>
    ///     Параметр пола
    /// </summary>
    public enum Sex
    {
        /// <summary>
        ///     мужчина
        /// </summary>
        [XmlEnum("1")] Male = 1,

        /// <summary>
        ///     женщина
        /// </summary>
        [XmlEnum("2")] Female
    }

    /// <summary>
    ///     Кому выписан
    /// </summary>
    public enum Side
    {
        /// <summary>
        ///     пациент АКУЗа
        /// </summary>
        [XmlEnum("1")] AKUZ = 1,

        /// <summary>
        ///     пациент РДС
        /// </summary>
        [XmlEnum("2")] RDS,

        /// <summary>
        ///     заочное место
        /// </summary>
        [XmlEnum("4")] APS = 4
    }
}
