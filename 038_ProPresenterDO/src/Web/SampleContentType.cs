/*
 * Sample content kinds; Show carries the Description text "show".
 */
using System.ComponentModel;

namespace ProPresenter.DO.Web;

public enum SampleContentType
{
    [Description("show")]
    Show
}
