/*
 * Flag set of choices for changing a calendar event; each non-zero member has its own bit, so
 * values combine with bitwise OR, for example Cancel | OnlyThis is 0x5.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Pro.Common;
using Pro.Common.Collections;
using Pro.Localization;
using Pro.Reporting;

namespace ProPresenter.DO.Calendar
{
    [Flags]
    public enum EventChangeButtons
    {
        None = 0x0,
        [ContentTag("CANCEL")]
        Cancel = 0x1,

        [ContentTag("ALLFUTUREEVENTS")]
        FutureEvents = 0x2,
        [ContentTag("ONLYTHISEVENT")]
        OnlyThis = 0x4,
        [ContentTag("ALLOCCURRENCES")]
        AllOccurrences = 0x8,
        [ContentTag("ONLYTHISOCCURRENCE")]
        OnlyThisOccurrence = 0x10
    }
}
