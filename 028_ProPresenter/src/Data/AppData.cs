/*
 * Declares the AppData enumeration, whose only two values are Uri and File.
 */
namespace ProPresenter.Data;

public enum AppData { Uri, File }
