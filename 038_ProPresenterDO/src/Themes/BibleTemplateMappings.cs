namespace ProPresenter.DO.Themes;

/// <remarks>
/// To add a new Bible Template Mapping:
/// Place it above <see cref="BibleText"/> and below <see cref="BibleReference"/>
/// </remarks>
public enum BibleTemplateMappings
{
#region System Defined PlaceHolders

        /// <summary>
        /// Members take implicit values from their order, so adding one shifts those after it.
        /// </summary>
        [TemplateMapping("Bible Reference", false)]
        BibleReference,
        [TemplateMapping("Bible Text", false)]
        BibleText,

#endregion System Defined PlaceHolders
}
