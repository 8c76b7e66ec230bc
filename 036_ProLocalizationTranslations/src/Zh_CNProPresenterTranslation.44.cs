using Pro.Common;

namespace Pro.Localization.Translations;

public partial class Zh_CNProPresenterTranslation : Pro.Localization.IProPresenterTranslation
{
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_info()
	{
		return "您希望禁用文本剪切以启用文本创建吗？";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_UNZIP_description()
	{
		return "解压缩文件时出错";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_UNLICENSED_CONTINUE_WITH_WATERMARKS_title()
	{
		return "使用水印继续";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_title()
	{
		return "无法打开工作区列表";
	}

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_SCREENS_title()
	{
		return "屏幕";
	}

}
