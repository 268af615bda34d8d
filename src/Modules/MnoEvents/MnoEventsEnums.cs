/*
 * Codes for events recorded at an MNO, split into photo events and video events, each with a
 * Russian display name. Both enums share values 1 to 4 with the same names, so those codes line up
 * across the two. From 5 onward they diverge, so conversion between them must go by name rather
 * than by number.
 */
using JetBrains.Annotations;
using System.ComponentModel.DataAnnotations;

namespace Norrador.Core.BaseDomainModels.Modules.MnoEvents;

/// <summary>
/// Тип фиксированного фото-события. Только добавление, кроме: ContainerOverflow = 1, WasteNearMno = 2, NonMswWaste = 3, ContainerNotEmptied = 4
/// </summary>
[PublicAPI]
public enum PhotoEventType
{
    [Display(Name = "Переполнение контейнера")]
    ContainerOverflow = 1,

    [Display(Name = "Наличие отходов рядом с МНО")]
    WasteNearMno = 2,

    [Display(Name = "Отходы, не относящиеся к ТКО")]
    NonMswWaste = 3,

    [Display(Name = "Контейнер не опустошен")]
    ContainerNotEmptied = 4,

    /// <summary>
    /// Photo value 5 is MnoBaseMismatch, but video value 5 is MnoAccessBlocked, which is 8 here.
    /// </summary>
    [Display(Name = "Покрытие основания МНО не соответствует внесённым данным")]
    MnoBaseMismatch = 5,

    [Display(Name = "Количество контейнеров не соответствует внесённым данным")]
    ContainerCountMismatch = 6,

    [Display(Name = "Отсутствует ограждение МНО")]
    MnoFenceMissing = 7,

    [Display(Name = "Проезд к МНО заблокирован")]
    MnoAccessBlocked = 8,

    [Display(Name = "Закрытый контейнер")]
    ContainerClosed = 9,

    [Display(Name = "Контейнер не найден")]
    ContainerNotFound = 10,

    /// <summary>
    /// 99 here means a failed photo upload, while video 99 records waste collection.
    /// </summary>
    [Display(Name = "Не удалось загрузить фото")]
    PhotoUploadFailed = 99
}

/// <summary>
/// Тип видео-события. 1-5 — автоматические (клиент не передаёт). 99 — только для воркера.
/// </summary>
[PublicAPI]
public enum VideoEventType
{
    [Display(Name = "Переполнение контейнера")]
    ContainerOverflow = 1,

    [Display(Name = "Наличие отходов рядом с МНО")]
    WasteNearMno = 2,

    [Display(Name = "Отходы, не относящиеся к ТКО")]
    NonMswWaste = 3,

    [Display(Name = "Контейнер не опустошен")]
    ContainerNotEmptied = 4,

    [Display(Name = "Проезд к МНО заблокирован")]
    MnoAccessBlocked = 5,

    [Display(Name = "Нет подключения к видеопотоку")]
    VideoStreamNotConnected = 98,

    [Display(Name = "Зафиксирован вывоз отходов")]
    WasteCollectionRecorded = 99
}
