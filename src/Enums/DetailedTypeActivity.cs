/*
 * Detailed activity kinds, each with a full and a short Russian display name and an
 * EnlargedTypeActivityId attribute naming its broader EnlargedTypeActivity group. Values run from
 * 1 to 13 with no gaps and no zero member. The groups are Processing 1–2, Recycling 3–6,
 * Neutralization 7–9, Disposal 10–11 and Transportation 12–13.
 */
using System.ComponentModel.DataAnnotations;
using Norrador.Core.BaseDomainModels.Attributes;

namespace Norrador.Core.BaseDomainModels.Enums;

public enum DetailedTypeActivity
{
    /// <summary>
    /// ShortName holds the compact label; for Processing the full and short names are the same.
    /// </summary>
    [Display(Name = "Обработка", ShortName = "Обработка")]
    [EnlargedTypeActivityId(EnlargedTypeActivity.Processing)]
    Processing = 1,

    [Display(Name = "Обработка с производством альтернативного топлива", ShortName = "Обработка с РДФ")]
    [EnlargedTypeActivityId(EnlargedTypeActivity.Processing)]
    ProcessingWithRdf = 2,

    [Display(Name = "Утилизация путем производства искусственного грунта", ShortName = "Утилизация (компост)")]
    [EnlargedTypeActivityId(EnlargedTypeActivity.Recycling)]
    RecyclingCompost = 3,

    [Display(Name = "Утилизация путем производства топлива", ShortName = "Утилизация (производство топлива)")]
    [EnlargedTypeActivityId(EnlargedTypeActivity.Recycling)]
    RecyclingFuelProduction = 4,

    [Display(Name = "Утилизация иным способом", ShortName = "Утилизация (иная)")]
    [EnlargedTypeActivityId(EnlargedTypeActivity.Recycling)]
    RecyclingOther = 5,

    [Display(Name = "Энергетическая утилизация", ShortName = "Энергетическая утилизация")]
    [EnlargedTypeActivityId(EnlargedTypeActivity.Recycling)]
    EnergyRecycling = 6,

    [Display(Name = "Термическое обезвреживание", ShortName = "Обезвреживание (термическое)")]
    [EnlargedTypeActivityId(EnlargedTypeActivity.Neutralization)]
    NeutralizationThermal = 7,

    [Display(Name = "Обезвреживание путем производства искусственного грунта", ShortName = "Обезвреживание (компост)")]
    [EnlargedTypeActivityId(EnlargedTypeActivity.Neutralization)]
    NeutralizationCompost = 8,

    [Display(Name = "Обезвреживание иным способом", ShortName = "Обезвреживание (иное)")]
    [EnlargedTypeActivityId(EnlargedTypeActivity.Neutralization)]
    NeutralizationOther = 9,

    /// <summary>
    /// Storage and Burial both fall under Disposal, whose display name is Размещение, not Хранение.
    /// </summary>
    [Display(Name = "Хранение", ShortName = "Хранение")]
    [EnlargedTypeActivityId(EnlargedTypeActivity.Disposal)]
    Storage = 10,

    [Display(Name = "Захоронение", ShortName = "Захоронение")]
    [EnlargedTypeActivityId(EnlargedTypeActivity.Disposal)]
    Burial = 11,

    /// <summary>
    /// Transportation and Accumulation share the Transportation group, shown as Перегрузка; the
    /// group comes from the attribute, not from the member name.
    /// </summary>
    [Display(Name = "Транспортирование (перегрузка)", ShortName = "Транспортирование")]
    [EnlargedTypeActivityId(EnlargedTypeActivity.Transportation)]
    Transportation = 12,

    [Display(Name = "Накопление (перегрузка)", ShortName = "Накопление")]
    [EnlargedTypeActivityId(EnlargedTypeActivity.Transportation)]
    Accumulation = 13,
}
