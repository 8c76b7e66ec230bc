/*
 * Checks this installation's license against a remote version service and keeps a local kill-date
 * file when the service says the app must be blocked. CheckRegistrationState sends the stored
 * registration, machine id, assembly version and the unlock codes of registered modules in a
 * query. It reads a plist-style XML reply that can fail the main registration, setting DaysToDie
 * and Message, or unregister single modules and collect their error texts. CreateDeactivator
 * writes DaysToDie and Message to a file under the user's application-data folder, and GetKillDate
 * reads that file back. Every file method finds the file through DoesDeactivatorExist.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using ProPresenter.BO.Registration.Enums;
using ProPresenter.BO.Registration.Modules;
using ProPresenter.Model;

namespace ProPresenter.BO.Registration
{
  public class RVDisabler
  {
    /// <summary>
    /// Folder that holds the deactivator file. It is joined to the file name with a literal
    /// backslash, so the paths built here are Windows style.
    /// </summary>
    private string deactivator_path;

    private string DEACTIVATOR_FILENAME = "deactivator.fil";

    private const string ErrorMasterControlModuleRegFails = "Error: Master Control Module";

    private const string ErrorMultiScreenModuleRegFails = "Error: Multi-Screen Module";

    private const string ErrorEdgeBlendModuleRegFails = "Error: Edge Blend Module";

    private const string ErrorSDIModuleRegFails = "Error: SDI Module";

    private const string ErrorAlphaKeyModuleRegFails = "Error: Alpha Key Module";

    private Dictionary<string, string> _moduleErrorMessages = new Dictionary<string, string>();

    public Dictionary<string, string> ModuleErrorMessages
    {
      // Returns a copy, so callers can't change the dictionary that CheckRegistrationState clears
      // and refills. Keys are the five error constants above, and values are texts taken from the
      // server reply.
      get { return new Dictionary<string, string>(_moduleErrorMessages); }
    }

    public string Message { get; private set; }

    public ServerCheckStatus RegistrationState { get; private set; }

    public ServerCheckStatus ModuleRegistrationState { get; private set; }

    /// <summary>
    /// -1 means no kill date is known, and CreateDeactivator then writes nothing.
    /// </summary>
    public int DaysToDie { get; private set; }

    public bool OneShot;


    public RVDisabler()
    {
      // Both states start incomplete, so callers can tell that no server check or file read has
      // changed them yet.
      RegistrationState = ServerCheckStatus.CHECK_INCOMPLETE;
      ModuleRegistrationState = ServerCheckStatus.CHECK_INCOMPLETE;
      DaysToDie = -1;
      Message = string.Empty;

      // The roaming application-data folder plus a fixed subfolder; the directory is only created
      // later, by DoesDeactivatorExist.
      deactivator_path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\MelvoVio";
      OneShot = false;
    }

    // Returns fully qualified filename
    public string DoesDeactivatorExist()
    {
      // Stays null unless the file already exists, so null covers both "absent" and "folder or
      // file not accessible".
      string res = null;
      bool makeDirExAccess = false;

      // Create the directory if it doesn't exist
      if (!Directory.Exists(deactivator_path))
      {
        try
        {
          Directory.CreateDirectory(deactivator_path);
        }
        catch
        {
          makeDirExAccess = true;
        }
      }

      if (!makeDirExAccess)
      {
        string filename = deactivator_path + "\\" + DEACTIVATOR_FILENAME;

        // Check for the existence of the deactivation file
        if (!File.Exists(filename))
        {
          try
          {
            // When the file is absent, this probes that it could be written by creating and
            // deleting an empty file. A failure only sets the flag, and the result is null either
            // way.
            File.Open(filename, FileMode.OpenOrCreate).Close();
            File.Delete(filename);
          }
          catch (Exception)
          {
            makeDirExAccess = true;
          }
        }
        else if (!makeDirExAccess)
        {
          res = filename;
        }
      }

      return res;
    }

    public bool CreateDeactivator()
    {
      bool res = false;
      FileStream fs = null;
      string deactivatorFilename = null;

      string filename = DoesDeactivatorExist();
      // A null result leads to the path being rebuilt here, even when the folder could not be
      // created. An existing file is therefore never overwritten.
      if (filename == null)
      {
        deactivatorFilename = deactivator_path + "\\" + DEACTIVATOR_FILENAME;
      }

      // Only write the file if it isn't there yet
      if (deactivatorFilename != null && DaysToDie != -1)
      {
        try
        {
          using (fs = File.Open(deactivatorFilename, FileMode.OpenOrCreate))
          {
            // The stored moment is now plus DaysToDie days, so DaysToDie 7 stores a time exactly
            // seven days ahead. ToString uses the current culture, and GetKillDate must parse it
            // under the same culture.
            DateTime death = DateTime.Now.AddDays(DaysToDie);

            ASCIIEncoding asciiEncoding = new ASCIIEncoding();
            // ASCII encoding turns any non-ASCII character in Message into '?'.
            byte[] info = asciiEncoding.GetBytes(death.ToString() + Environment.NewLine + Message);
            fs.Write(info, 0, info.Count());
            fs.Close();
            res = true;
          }
        }
        catch
        {
        }
      }

      // False when the file already existed, DaysToDie was -1, or opening or writing threw.
      return res;
    }

    public void CheckRegistrationState(Action registrationStateUpdatedCallback)
    {
      // BeginInvoke runs the check on a thread-pool thread, so the callback also runs there, not
      // on the caller's thread, and only after the check has finished.
      Action<Action> asyncCheck = serverCheckCallback =>
                                  {
                                    CheckRegistrationState();
                                    if (serverCheckCallback != null)
                                    {
                                      serverCheckCallback();
                                    }
                                  };
      asyncCheck.BeginInvoke(registrationStateUpdatedCallback, null, null);
    }

    public void CheckRegistrationState()
    {
      RegistrationClient.GetLocalRegistration();
      //now get the version number information!
      //interpolate these vars into the url!
      RVRegistrationServices rServices = RVRegistrationServices.GetInstance();
      string serverLocationBase = "https://melvovio.example/versions/pro6/version_dictionary.php?";

      //grab the info from the registration services
      string requestName = rServices.RegistrationInfo.Username;
      string requestLicense = rServices.RegistrationInfo.License;

      //get the current version 
      string requestVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

      string macId = RVLicenseInfo.GetMacId();
      // An empty machine id is replaced with a fixed placeholder, so the m parameter is never
      // empty.
      if (string.IsNullOrEmpty(macId))
      {
        macId = "00:00:00:00:00:00";
      }

      // Unlock codes are joined with underscores: codes A and B give "A_B", and no registered
      // modules gives an empty modules value.
      string modules = string.Empty;
      foreach (IRVProPresenterModule rvModule in rServices.RegisteredModules)
      {
        if (string.IsNullOrEmpty(modules))
        {
          modules = rvModule.UnlockCode;
        }
        else
        {
          modules += "_" + rvModule.UnlockCode;
        }
      }

      // Values are concatenated into the query as they are, with no URL encoding.
      string endUrl = serverLocationBase + "n=" + requestName + "&b=" + requestLicense + "&m=" + macId + "&v=" + requestVersion + "&modules=" + modules + "&p=Win";

      WebRequest webReq = WebRequest.Create(endUrl);

      //let's check to see if this is a valid url
      WebResponse resp = null;

      // Any exception from GetResponse, including HTTP error statuses, leaves resp null and both
      // states incomplete, so nothing after this changes state.
      try
      {
        resp = webReq.GetResponse();
      }
#pragma warning disable 168
      catch (Exception badurlMkrEx)
#pragma warning restore 168
      {
        RegistrationState = ServerCheckStatus.CHECK_INCOMPLETE;
        ModuleRegistrationState = ServerCheckStatus.CHECK_INCOMPLETE;
      }

      if (resp != null)
      {
        //now handle an actual deactivation response
        long currentFileSize = resp.ContentLength;

        // Any response first marks both checks passed. The parsing below can only lower them to
        // failed or incomplete.
        RegistrationState = ServerCheckStatus.CHECK_PASSED;
        ModuleRegistrationState = ServerCheckStatus.CHECK_PASSED;

        //an empty response means there is nothing to deactivate
        if (currentFileSize == 0)
        {
          //remove the deactivator, if it exists
          try
          {
            // A zero-length reply removes any stored kill date. Errors such as a missing folder
            // are ignored.
            File.Delete(deactivator_path + "\\" + DEACTIVATOR_FILENAME);
          }
#pragma warning disable 168
          catch(Exception ex)
#pragma warning restore 168
          {
            //file doesn't exist, do nothing
          }
        }
        else
        {

          // ContentLength is -1 when the server sends no length, so such replies also reach this
          // branch and are read in full.
          Stream receiveStream = resp.GetResponseStream(); 

          StreamReader readStream = new StreamReader(receiveStream);

          string readData = readStream.ReadToEnd();

          if (readData.Length != 0)
          {
            //now read in the response
            String parsedAuthFlag = "0";
            int parsedAuthFlagInt = -1;
            String parsedDelay = "0";
            int parsedDelayInt = -1;

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, the parser does not fetch external DTDs or entities.
            xmlDoc.XmlResolver = null;
            try
            {
              // If parsing fails, xmlDoc stays empty, the query below returns null and the flags
              // keep "0", so both states stay passed.
              xmlDoc.LoadXml(readData);
            }
#pragma warning disable 168
            catch (Exception badXmlMkrEx)
#pragma warning restore 168
            {
              //no xml response, don't do anything
            }

            //this should return 1 node
            XmlNode node = xmlDoc.SelectSingleNode("/plist/dict");
            // The dict is read as key/value pairs: for each key element, the next sibling is its
            // value, and that value's first child, its text, is taken.
            if (node != null)
            {
              foreach (XmlNode childNode in node.ChildNodes)
              {
                if (childNode.Name == "key")
                {
                  switch (childNode.InnerText)
                  {
                    case "auth":
                      parsedAuthFlag = childNode.NextSibling.ChildNodes[0].InnerText;
                      break;

                    case "severity":
                      parsedDelay = childNode.NextSibling.ChildNodes[0].InnerText;
                      break;

                    case "msg":
                      Message = childNode.NextSibling.ChildNodes[0].InnerText;
                      break;

                    case "modules":
                      // Earlier module messages are dropped whenever the reply has a modules key.
                      // The module table is the first dict nested under /plist/dict. For each
                      // module key, the value's child at index 1 is the auth flag and the child at
                      // index 5 is the message text.
                      _moduleErrorMessages.Clear();
                      XmlNode moduleNode = xmlDoc.SelectSingleNode("/plist/dict/dict");
                      int moduleAuthFlag;
                      foreach (XmlNode module in moduleNode.ChildNodes)
                      {
                        if (module.Name == "key")
                        {
                          switch (module.InnerText)
                          {
                            // ADV and MTS both map to the Advanced module and the Multi-Screen
                            // error key.
                            case "ADV":
                            case "MTS":
                              // A flag that does not parse, or any value other than 1, leaves the
                              // module untouched.
                              if (!int.TryParse(module.NextSibling.ChildNodes[1].InnerText, out moduleAuthFlag) || moduleAuthFlag != 1)
                              {
                                break;
                              }
                              var rvModule = rServices.RegisteredModules.FirstOrDefault(item => item.Type == RVProPresenterModuleType.Advanced);
                              // Revocations for modules that are not registered locally change
                              // nothing.
                              if (rvModule == null)
                              {
                                break;
                              }
                              rvModule.RegistrationStatus = RVRegistrationStatus.Unregistered;
                              rServices.DeleteModuleRegistration(RVProPresenterModuleType.Advanced); 
                              ModuleRegistrationState = ServerCheckStatus.CHECK_FAILED;
                              // Dictionary.Add throws if this key is already present. That can
                              // happen if the reply lists both ADV and MTS and the module is still
                              // found the second time. Nothing in this method catches it.
                              _moduleErrorMessages.Add(ErrorMultiScreenModuleRegFails, module.NextSibling.ChildNodes[5].InnerText);
                              break;

                            case "MCL":
                              if (!int.TryParse(module.NextSibling.ChildNodes[1].InnerText, out moduleAuthFlag) || moduleAuthFlag != 1)
                              {
                                break;
                              }
                              var rvMasterControlModule = rServices.RegisteredModules.FirstOrDefault(item => item.Type == RVProPresenterModuleType.MasterControl);
                              if (rvMasterControlModule == null)
                              {
                                break;
                              }
                              rvMasterControlModule.RegistrationStatus = RVRegistrationStatus.Unregistered;
                              rServices.DeleteModuleRegistration(RVProPresenterModuleType.MasterControl);
                              ModuleRegistrationState = ServerCheckStatus.CHECK_FAILED;
                              _moduleErrorMessages.Add(ErrorMasterControlModuleRegFails, module.NextSibling.ChildNodes[5].InnerText);
                              break;

                            // SDI, EDB and ALP follow the same steps as MCL, each with its own
                            // module type and error key.
                            case "SDI":
                              if (!int.TryParse(module.NextSibling.ChildNodes[1].InnerText, out moduleAuthFlag) || moduleAuthFlag != 1)
                              {
                                break;
                              }
                              var rvSDIModule = rServices.RegisteredModules.FirstOrDefault(item => item.Type == RVProPresenterModuleType.SDI);
                              if (rvSDIModule == null)
                              {
                                break;
                              }
                              rvSDIModule.RegistrationStatus = RVRegistrationStatus.Unregistered;
                              rServices.DeleteModuleRegistration(RVProPresenterModuleType.SDI);
                              ModuleRegistrationState = ServerCheckStatus.CHECK_FAILED;
                              _moduleErrorMessages.Add(ErrorSDIModuleRegFails, module.NextSibling.ChildNodes[5].InnerText);
                              break;

                            case "EDB":
                              if (!int.TryParse(module.NextSibling.ChildNodes[1].InnerText, out moduleAuthFlag) || moduleAuthFlag != 1)
                              {
                                break;
                              }
                              var rvEdgeBlendModule = rServices.RegisteredModules.FirstOrDefault(item => item.Type == RVProPresenterModuleType.EdgeBlend);
                              if (rvEdgeBlendModule == null)
                              {
                                break;
                              }
                              rvEdgeBlendModule.RegistrationStatus = RVRegistrationStatus.Unregistered;
                              rServices.DeleteModuleRegistration(RVProPresenterModuleType.EdgeBlend);
                              ModuleRegistrationState = ServerCheckStatus.CHECK_FAILED;
                              _moduleErrorMessages.Add(ErrorEdgeBlendModuleRegFails, module.NextSibling.ChildNodes[5].InnerText);
                              break;

                            case "ALP":
                              if (!int.TryParse(module.NextSibling.ChildNodes[1].InnerText, out moduleAuthFlag) || moduleAuthFlag != 1)
                              {
                                break;
                              }
                              var rvAlphaKeyModule = rServices.RegisteredModules.FirstOrDefault(item => item.Type == RVProPresenterModuleType.AlphaKey);
                              if (rvAlphaKeyModule == null)
                              {
                                break;
                              }
                              rvAlphaKeyModule.RegistrationStatus = RVRegistrationStatus.Unregistered;
                              rServices.DeleteModuleRegistration(RVProPresenterModuleType.AlphaKey);
                              ModuleRegistrationState = ServerCheckStatus.CHECK_FAILED;
                              _moduleErrorMessages.Add(ErrorAlphaKeyModuleRegFails, module.NextSibling.ChildNodes[5].InnerText);
                              break;
                          }
                        }
                      }

                      // Module revocations do not touch RegistrationState or DaysToDie; only the
                      // block below does.
                      break;
                  }
                }
              }
            }

            int auth;
            int delay;
            // Blocking needs auth exactly 1 and a numeric severity. Severity 3 sets DaysToDie to
            // 3. Otherwise DaysToDie keeps its earlier value, while a msg key has still replaced
            // Message.
            if (int.TryParse(parsedAuthFlag, out auth) && auth == 1 && int.TryParse(parsedDelay, out delay))
            {
              DaysToDie = delay;
              RegistrationState = ServerCheckStatus.CHECK_FAILED;
              return; // app blocked, auth flag on
            }
          }
          else
          {
            // Received content that reads as empty is treated like a failed request, not like the
            // zero-length reply.
            RegistrationState = ServerCheckStatus.CHECK_INCOMPLETE;
            ModuleRegistrationState = ServerCheckStatus.CHECK_INCOMPLETE;
          }
        }
      }
    }

    // Returns the kill date stored in the deactivator, if it exists
    public DateTime GetKillDate()
    {
      // MinValue is returned when there is no file or it can't be read or parsed.
      DateTime killDate = DateTime.MinValue;
      FileStream fs = null;

      string filename = DoesDeactivatorExist();
      if (filename != null)
      {
        try
        {
          using (fs = File.Open(filename, FileMode.Open))
          {
            using (StreamReader r = new StreamReader(fs))
            {
              try
              {
                string s = r.ReadToEnd();
                // Closing early is harmless because the using blocks dispose the stream again at
                // the end.
                fs.Close();

                // RemoveEmptyEntries drops blank lines, so a multi-line message is rebuilt below
                // with its line breaks removed.
                string[] strList = s.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                if (strList.Count() > 0)
                {
                  // Parsing uses the current culture, matching how CreateDeactivator formatted the
                  // date. A parse failure is swallowed before any field changes.
                  killDate = DateTime.Parse(strList[0]);
                  // Days truncates toward zero: 2 days 23 hours left gives 2. A negative result
                  // means the date has passed.
                  DaysToDie = killDate.Subtract(DateTime.Now).Days;
                  if (DaysToDie < 0)
                  {
                    DaysToDie = 0; // We're past the kill date, so DaysToDie is zero and killDate is back in the past
                  }

                  // A readable date alone marks the registration failed, without any server check.
                  RegistrationState = ServerCheckStatus.CHECK_FAILED;

                  if (strList.Count() > 1)
                  {
                    Message = string.Empty;
                    for (int i = 1; i < strList.Count(); i++)
                    {
                      Message += strList[i];
                    }
                  }
                }
              }
              catch (Exception)
              {
              }
            }
          }
        }
#pragma warning disable 168
        catch
#pragma warning restore 168
        {
        }
      }

      return killDate;
    }
  }
}
