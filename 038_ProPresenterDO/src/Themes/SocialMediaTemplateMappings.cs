/*
 * Lists the social media fields that theme templates can map to. Each field carries a template
 * label and a true or false flag.
 */
namespace ProPresenter.DO.Themes
{
    public enum SocialMediaTemplateMappings
    {
        /// <summary>
        /// Undefined has no mapping attribute and is the enum's default value.
        /// </summary>
        Undefined,
        [TemplateMapping("Social Name", true)]
        Name,
        [TemplateMapping("Social Screen Name", true)]
        ScreenName,
        [TemplateMapping("Social Text", true)]
        Text,
        [TemplateMapping("Social Date", true)]
        Date,
        [TemplateMapping("Social Custom", false)]
        Custom,
        [TemplateMapping("Social Image Profile", false)]
        ProfileImage,
        [TemplateMapping("Social Image Media", false)]
        Image,
    }
}
