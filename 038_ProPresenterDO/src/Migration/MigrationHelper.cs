/*
 * Works out which folders may hold Pro6 app data. It reads the current user's registry entry
 * first, then adds the per-user and shared default folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;
using Pro.Common.Logging;

namespace ProPresenter.DO.Migration;

public static class MigrationHelper
{
    private const    string                  RVPostfix               = "MelvoVio";
    private const    string                  Pro6Postfix             = "ProPresenter6";
    private const    string                  Pro6RegistrySubKey      = @"SOFTWARE\MelvoVio\ProPresenter 6";
    private const    string                  Pro6AppDataLocationKey  = "AppDataLocation";
    private const    string                  Pro6AppDataTypeKey      = "AppDataType";
    private readonly static string           Pro6UserData            = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData     ), RVPostfix, Pro6Postfix);
    private readonly static string           Pro6SharedData          = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), RVPostfix, Pro6Postfix);


    private enum Pro6AppDataType
    {
        None,            // The settings location is unknown / invalid
        OnlyThisUser,    // Settings are only available to the current user
        ForAllUsers,     // Settings are available to all users
        CustomPath       // Settings are in a custom, user-defined location
    }

    /// <summary>
    /// This is a lazy iterator: the registry is read and the warning is logged each time the
    /// sequence is enumerated, not when the method is called. ForAllUsers yields shared then user,
    /// OnlyThisUser yields user then shared, and CustomPath yields the custom path, then user, then
    /// shared. Any other case logs a warning and yields user then shared, with each default yielded
    /// at most once.
    /// </summary>
    public static IEnumerable<string> GetPro6AppDataLocations()
    {
        string?             potentialPath = null;
        Pro6AppDataType     pro6Type      = Pro6AppDataType.None;
        //----------------------------------------------------------------------
        try
        {
            using var regkey = Registry.CurrentUser.OpenSubKey(Pro6RegistrySubKey, false);
            // A value that does not parse leaves pro6Type at None. A CustomPath type with no
            // location leaves potentialPath null. Any registry exception is swallowed. All of
            // these fall back to the defaults.
            if(Enum.TryParse(regkey?.GetValue(Pro6AppDataTypeKey)?.ToString(), out pro6Type))
            {
                switch(pro6Type)
                {
                case Pro6AppDataType.OnlyThisUser: potentialPath = Pro6UserData; break;
                case Pro6AppDataType.ForAllUsers:  potentialPath = Pro6SharedData; break;
                case Pro6AppDataType.CustomPath:   potentialPath = regkey?.GetValue(Pro6AppDataLocationKey)?.ToString(); break;
                }
            }
        }
        catch { }
        if(potentialPath is not null && !string.IsNullOrEmpty(potentialPath))
            yield return potentialPath;
        else
            Log.Warning("Failed to locate Pro6 AppData registry key - falling back to default location");
        if(pro6Type != Pro6AppDataType.OnlyThisUser) yield return Pro6UserData;
        if(pro6Type != Pro6AppDataType.ForAllUsers ) yield return Pro6SharedData;
    }
}
