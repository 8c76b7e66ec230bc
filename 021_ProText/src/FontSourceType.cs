namespace Pro.Text;

public enum FontSourceType
{
	/// <summary>
	/// Member order fixes the stored integer values, so new sources belong at the end.
	/// </summary>
	Unknown,                // No source or unrecognized,
	System,                 // Installed to /Library/Fonts/ or C:\Windows\Fonts
	User,                   // Installed to ~/Library/Fonts/ or C:\Users\<user>\AppData\Local\Microsoft\Windows\Fonts
	AdobeCC,                // Installed to <supportFolder>/Fonts
	PowerPoint,             // Installed to <supportFolder>/PresentationFonts
	Synced                  // Delivered by the workspace font sync
}
