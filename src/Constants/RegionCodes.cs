using JetBrains.Annotations;

namespace Norrador.Core.BaseDomainModels.Constants;

/// <summary>
/// Классификатор территориальных подразделений Российской Федерации
/// </summary>
/// <remarks>https://rosstat.gov.ru/opendata/7708234640-classifikator_okato</remarks>
[PublicAPI]
// ReSharper disable InconsistentNaming
[Obsolete("Использовать строгий тип RegionCode. Обратить особое внимание что данные представляют именно код а не идентификатор", true)]
public static class RegionCodes
{
    /// <summary>
    /// 00 — Вся Россия
    /// </summary>
    public const int AllRussia = 0;

    // Республики
    /// <summary>
    /// 01 — Республика Адыгея
    /// </summary>
    public const int RepublicOfAdygea = 1;

    /// <summary>
    /// 02 — Республика Башкортостан
    /// </summary>
    /// <remarks>
    /// Значение 02 так же примимечается как Хакасия в старых классификаторах.
    /// Чаще всего на региональных сайтах указывают 03 — РБ. В классификаторе ОКАТО 4 цифра "02" позволяет ставить точку на карте в нужном месте.
    /// https://kortadmin.rkomi.ru/Classifications/View/18?departmentId=718 - для большей понятности
    /// </remarks>
    public const int RepublicOfBashkortostan = 2;

    /// <summary>
    /// 03 — Республика Бурятия
    /// </summary>
    public const int RepublicOfBuryatia = 3;

    /// <summary>
    /// 04 — Республика Алтай
    /// </summary>
    public const int RepublicOfAltai = 4;

    /// <summary>
    /// 05 — Республика Дагестан
    /// </summary>
    public const int RepublicOfDagestan = 5;
    /// <summary>
    /// 06 — Республика Ингушетия
    /// </summary>
    public const int RepublicOfIngushetia = 6;

    /// <summary>
    /// 07 — Кабардино-Балкарская Республика
    /// </summary>
    public const int KabardinoBalkarianRepublic = 7;

    /// <summary>
    /// 08 — Республика Калмыкия
    /// </summary>
    public const int RepublicOfKalmykia = 8;

    /// <summary>
    /// 09 — Карачаево-Черкесская Республика
    /// </summary>
    public const int KarachayCherkessRepublic = 9;

    /// <summary>
    /// 10 — Республика Карелия
    /// </summary>
    /// <remarks>
    /// 10 — Республика Карелия + АО Коми-Пермяцкий округ
    /// Значение 10 используется для идентификации двух различных территорий в системе ОКАТО, что указывает на необходимость индивидуального подхода и внимательности при использовании этих данных в практических целях.
    /// https://kortadmin.rkomi.ru/Classifications/View/18?departmentId=718 - для большей понятности
    /// </remarks>
    public const int RepublicOfKarelia = 10;

    /// <summary>
    /// 11 — Республика Коми
    /// </summary>
    public const int RepublicOfKomi = 11;

    /// <summary>
    /// 12 — Республика Марий Эл
    /// </summary>
    public const int RepublicOfMariEl = 12;

    /// <summary>
    /// 13 — Республика Мордовия
    /// </summary>
    public const int RepublicOfMordovia = 13;

    /// <summary>
    /// 14 — Республика Саха (Якутия)
    /// </summary>
    public const int RepublicOfSakhaYakutia = 14;

    /// <summary>
    /// 15 — Республика Северная Осетия — Алания
    /// </summary>
    public const int RepublicOfNorthOssetiaAlania = 15;

    /// <summary>
    /// 16 — Республика Татарстан
    /// </summary>
    public const int RepublicOfTatarstan = 16;

    /// <summary>
    /// 17 — Республика Тыва
    /// </summary>
    public const int RepublicOfTuva = 17;

    /// <summary>
    /// 18 — Удмуртская Республика
    /// </summary>
    public const int UdmurtRepublic = 18;

    /// <summary>
    /// 19 — Республика Хакасия
    /// </summary>
    public const int RepublicOfKhakassia = 19;

    /// <summary>
    /// 20 — Чеченская Республика
    /// </summary>
    public const int ChechenRepublic = 20;

    /// <summary>
    /// 21 — Чувашская Республика
    /// </summary>
    public const int ChuvashRepublic = 21;

    // Края
    /// <summary>
    /// 22 — Алтайский край
    /// </summary>
    public const int AltaiKrai = 22;

    /// <summary>
    /// 23 — Краснодарский край
    /// </summary>
    public const int KrasnodarKrai = 23;

    /// <summary>
    /// 24 — Красноярский край
    /// </summary>
    public const int KrasnoyarskKrai = 24;

    /// <summary>
    /// 25 — Приморский край
    /// </summary>
    public const int PrimorskyKrai = 25;

    /// <summary>
    /// 26 — Ставропольский край
    /// </summary>
    public const int StavropolKrai = 26;

    /// <summary>
    /// 27 — Хабаровский край
    /// </summary>
    public const int KhabarovskKrai = 27;

    // Области
    /// <summary>
    /// 28 — Амурская область
    /// </summary>
    public const int AmurArea = 28;

    /// <summary>
    /// 29 — Архангельская область (включая Ненецкий авт. округ)
    /// </summary>
    public const int ArkhangelskArea = 29;

    /// <summary>
    /// 30 — Астраханская область
    /// </summary>
    public const int AstrakhanArea = 30;

    /// <summary>
    /// 31 — Белгородская область
    /// </summary>
    public const int BelgorodArea = 31;

    /// <summary>
    /// 32 — Брянская область
    /// </summary>
    public const int BryanskArea = 32;

    /// <summary>
    /// 33 — Владимирская область
    /// </summary>
    public const int VladimirArea = 33;

    /// <summary>
    /// 34 — Волгоградская область
    /// </summary>
    public const int VolgogradArea = 34;

    /// <summary>
    /// 35 — Вологодская область
    /// </summary>
    public const int VologdaArea = 35;

    /// <summary>
    /// 36 — Воронежская область
    /// </summary>
    public const int VoronezhArea = 36;

    /// <summary>
    /// 37 — Ивановская область
    /// </summary>
    public const int IvanovoArea = 37;

    /// <summary>
    /// 38 — Иркутская область
    /// </summary>
    public const int IrkutskArea = 38;

    /// <summary>
    /// 39 — Калининградская область
    /// </summary>
    public const int KaliningradArea = 39;

    /// <summary>
    /// 40 — Калужская область
    /// </summary>
    public const int KalugaArea = 40;

    /// <summary>
    /// 41 — Камчатский край (включая Корякский авт. округ)
    /// </summary>
    public const int KamchatkaKrai = 41;

    /// <summary>
    /// 42 — Кемеровская область (Кузбасс)
    /// </summary>
    public const int KemerovoAreaKuzbass = 42;

    /// <summary>
    /// 43 — Кировская область
    /// </summary>
    public const int KirovArea = 43;

    /// <summary>
    /// 44 — Костромская область
    /// </summary>
    public const int KostromaArea = 44;

    /// <summary>
    /// 45 — Курганская область
    /// </summary>
    public const int KurganArea = 45;

    /// <summary>
    /// 46 — Курская область
    /// </summary>
    public const int KurskArea = 46;

    /// <summary>
    /// 47 — Ленинградская область
    /// </summary>
    public const int LeningradArea = 47;

    /// <summary>
    /// 48 — Липецкая область
    /// </summary>
    public const int LipetskArea = 48;

    /// <summary>
    /// 49 — Магаданская область
    /// </summary>
    public const int MagadanArea = 49;

    /// <summary>
    /// 50 — Московская область
    /// </summary>
    public const int MoscowArea = 50;

    /// <summary>
    /// 51 — Мурманская область
    /// </summary>
    public const int MurmanskArea = 51;

    /// <summary>
    /// 52 — Нижегородская область
    /// </summary>
    public const int NizhnyNovgorodArea = 52;

    /// <summary>
    /// 53 — Новгородская область
    /// </summary>
    public const int NovgorodArea = 53;

    /// <summary>
    /// 54 — Новосибирская область
    /// </summary>
    public const int NovosibirskArea = 54;

    /// <summary>
    /// 55 — Омская область
    /// </summary>
    public const int OmskArea = 55;

    /// <summary>
    /// 56 — Оренбургская область
    /// </summary>
    public const int OrenburgArea = 56;

    /// <summary>
    /// 57 — Орловская область
    /// </summary>
    public const int OryolArea = 57;

    /// <summary>
    /// 58 — Пензенская область
    /// </summary>
    public const int PenzaArea = 58;

    /// <summary>
    /// 59 — Пермский край
    /// </summary>
    public const int PermKrai = 59;

    /// <summary>
    /// 60 — Псковская область
    /// </summary>
    public const int PskovArea = 60;

    /// <summary>
    /// 61 — Ростовская область
    /// </summary>
    public const int RostovArea = 61;

    /// <summary>
    /// 62 — Рязанская область
    /// </summary>
    public const int RyazanArea = 62;

    /// <summary>
    /// 63 — Самарская область
    /// </summary>
    public const int SamaraArea = 63;

    /// <summary>
    /// 64 — Саратовская область
    /// </summary>
    public const int SaratovArea = 64;

    /// <summary>
    /// 65 — Сахалинская область
    /// </summary>
    public const int SakhalinArea = 65;

    /// <summary>
    /// 66 — Свердловская область
    /// </summary>
    public const int SverdlovskArea = 66;

    /// <summary>
    /// 67 — Смоленская область
    /// </summary>
    public const int SmolenskArea = 67;

    /// <summary>
    /// 68 — Тамбовская область
    /// </summary>
    public const int TambovArea = 68;

    /// <summary>
    /// 69 — Тверская область
    /// </summary>
    public const int TverArea = 69;

    /// <summary>
    /// 70 — Томская область
    /// </summary>
    public const int TomskArea = 70;

    /// <summary>
    /// 71 — Тульская область
    /// </summary>
    public const int TulaArea = 71;

    /// <summary>
    /// 72 — Тюменская область
    /// </summary>
    public const int TyumenArea = 72;

    /// <summary>
    /// 73 — Ульяновская область
    /// </summary>
    public const int UlyanovskArea = 73;

    /// <summary>
    /// 74 — Челябинская область
    /// </summary>
    public const int ChelyabinskArea = 74;

    /// <summary>
    /// 75 — Забайкальский край
    /// </summary>
    public const int ZabaykalskyKrai = 75;

    /// <summary>
    /// 76 — Ярославская область
    /// </summary>
    public const int YaroslavlArea = 76;

    // Города федерального значения
    /// <summary>
    /// 77 — г. Москва
    /// </summary>
    public const int Moscow = 77;

    /// <summary>
    /// 78 — г. Санкт-Петербург
    /// </summary>
    public const int SaintPetersburg = 78;

    // Автономная область
    /// <summary>
    /// 79 — Еврейская автономная область
    /// </summary>
    public const int JewishAutonomousArea = 79;

    // Автономные округи
    /// <summary>
    /// 83 — Ненецкий автономный округ
    /// </summary>
    /// <remarks>
    /// 83 —  Ненецкий автономный округ. С 1 января 2023 года; до 1 января 2023 года — код 11 — Ненецкий автономный округ
    /// https://fias.nalog.ru/Updates
    /// </remarks>
    public const int NenetsAutonomousOkrug = 83;

    /// <summary>
    /// 86 — Ханты-Мансийский автономный округ — Югра
    /// </summary>
    /// <remarks>
    /// 86 — Ханты-Мансийский автономный округ — Югра. С 1 января 2010 года; до 1 января 2010 года — код 71 — Ханты-Мансийский автономный округ
    /// https://fias.nalog.ru/Updates
    /// </remarks>
    public const int KhantyMansiAutonomousOkrugYugra = 86;

    /// <summary>
    /// 87 — Чукотский автономный округ
    /// </summary>
    public const int ChukotkaAutonomousOkrug = 87;

    /// <summary>
    /// 89 — Ямало-Ненецкий автономный округ
    /// </summary>
    /// <remarks>
    /// 89 — Ямало-Ненецкий автономный округ. С 1 января 2022 года; до 1 января 2022 года — код 71 — Ямало-Ненецкий автономный округ
    /// https://fias.nalog.ru/Updates
    /// </remarks>
    public const int YamaloNenetsAutonomousOkrug = 89;

    /// <summary>
    /// 91 — Республика Крым
    /// </summary>
    public const int RepublicOfCrimea = 91;

    /// <summary>
    ///  92 — г. Севастополь
    /// </summary>
    public const int Sevastopol = 92;

    // Новые регионы
    /// <summary>
    /// 93 — Донецкая Народная Республика
    /// </summary>
    public const int DonetskPeoplesRepublic = 93;

    /// <summary>
    /// 94 — Луганская Народная Республика
    /// </summary>
    public const int LuhanskPeoplesRepublic = 94;

    /// <summary>
    /// 95 — Херсонская область
    /// </summary>
    public const int KhersonArea = 95;

    /// <summary>
    /// 90 — Запорожская область
    /// </summary>
    public const int ZaporozhyeRegion = 90;
}
