/*
 * Describes one timer entry: field id and name, time format and meridiem text, an overrun flag,
 * and type and end time as strings. It also carries a list of key-value pairs, marked as a
 * collection rather than as a single child.
 */
using Pro.Serialization.Control;
using System;
using System.Collections.Generic;

namespace ProPresenter.DO.Migration.RVData;

public class RVTimer
{
    [Child]
    [Alias("FieldId", typeof(Guid), false)]
    public Guid FieldId { get; set; }

    [Child]
    [Alias("FieldName", typeof(string), false)]
    public string? FieldName { get; set; }

    [Child]
    [Alias("TimeFormat", typeof(string), false)]
    public string? TimeFormat { get; set; }

    [Child]
    [Alias("Meridiem", typeof(string), false)]
    public string? Meridiem { get; set; }

    [Child]
    [Alias("OverRun", typeof(bool), false)]
    public bool OverRun { get; set; }

    [Child]
    [Alias("TimerType", typeof(string), false)]
    public string? TimerType { get; set; }

    [Child]
    [Alias("EndTime", typeof(string), false)]
    public string? EndTime { get; set; }

    /// <summary>
    /// Stays null until assigned; the element type is the key-value pair class named in the alias.
    /// </summary>
    [Collection]
    [Alias("TimerValueDictionary", typeof(KeyValueOfstringanyType), false)]
    public List<KeyValueOfstringanyType>? TimerValueDictionary { get; set; }
}
