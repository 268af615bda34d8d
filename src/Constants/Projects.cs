namespace Norrador.Core.BaseDomainModels.Constants;

/// <summary>
/// Формирование раздела  " 9. Сводные данные реестра свод отчетов"
/// </summary>
[JetBrains.Annotations.PublicAPI]
[Obsolete("Использовать строгий тип ProjectId", true)]
public static class Projects
{
    /// <summary>
    /// Мониторинг торговой деятельности МИО (устаревший)
    /// </summary>
    public static readonly Guid MarketId = new("4799d46d-4f2b-4837-bc2a-25a56cd897db");

    /// <summary>
    /// Оценка социально-экономической эффективности деятельности городских округов, муниципальных районов (устаревший)
    /// </summary>
    public static readonly Guid RegionRateId = new("cb7772ec-e5a9-4a4f-9a40-ae7b829df673");

    /// <summary>
    /// Мониторинг деятельности административных округов (устаревший)
    /// </summary>
    public static readonly Guid AdminOfficeId = new("016a1b40-bb09-4b31-a375-d907bcbe5fa9");

    /// <summary>
    /// Федеральная инфорлогистическая информационная система
    /// </summary>
    public static readonly Guid FederalSchemeId = new("554660de-263a-42a9-80e3-8a87adccb866");

    /// <summary>
    /// Национальная дорожная карта развития конкуренции
    /// </summary>
    public static readonly Guid Is4Id = new("56110c50-4af7-4333-b10a-1d9cf5546ef0");

    /// <summary>
    /// Регион Ориентирован на Потребителя (устаревший)
    /// </summary>
    public static readonly Guid RopId = new("6f4c703c-11b1-4438-8983-ca08b804ada7");

    /// <summary>
    /// Мониторинг осуществления полномочий главами администраций городских округов и муниципальных районов (устаревший)
    /// </summary>
    public static readonly Guid MobileHeadId = new("7490a630-4a49-49c2-a7c5-9b4d79048512");

    /// <summary>
    /// Мониторинг развития малых форм хозяйствования
    /// </summary>
    public static readonly Guid MprId = new("fad7118f-b6d4-4111-89d0-6199d818383c");

    /// <summary>
    /// Региональная аналитическая платформа (устаревший)
    /// </summary>
    public static readonly Guid AnalyticPlatformId = new("1c354ce0-d7b8-4e58-ae50-8e046d6071e0");

    /// <summary>
    /// Территориальной информационно-логистической системы
    /// </summary>
    public static readonly Guid TerSchemeId = new("bd5d422a-ef8d-47d0-83f2-bf9147592058");

    /// <summary>
    /// Реестр предприятий ТС и демонополизации
    /// </summary>
    public static readonly Guid CompanyRegistryId = new("f4716227-bf56-454f-bb8d-25bb9075b5fe");

    /// <summary>
    /// Мониторинга деятельности сферы экологии
    /// </summary>
    public static readonly Guid EcomonitoringId = new("8a44f265-dd24-442b-890f-c53514cc1b89");

    /// <summary>
    /// Инвестиционная площадка
    /// </summary>
    public static readonly Guid InvestblockId = new("25714074-d123-4b62-88a3-57b0da1c47b7");

    /// <summary>
    /// Топливо-энергетический комплекс
    /// </summary>
    public static readonly Guid EkzId = new("bb7cccc5-ef69-4b73-9d4c-d4325fa81304");

    /// <summary>
    /// Мониторинг осуществления полномочий главами местных администраций
    /// </summary>
    public static readonly Guid MobileMinisterId = new("74179dd5-9fce-4ed7-98d7-14d3c380da52");

    /// <summary>
    /// Мониторинг услуг в социальной сфере (ФГИС ЕУСЗН)
    /// </summary>
    public static readonly Guid FgisUtkoId = new("d1cf4909-974f-40b4-955d-cb447dad2710");

    /// <summary>
    /// Рейтинг для Инвесторов. Комфортная среда для бизнеса
    /// </summary>
    public static readonly Guid LkInvestorId = new("c7fc1ca4-11d3-46e8-81b8-eeb9f7648e97");
}
