/*
 * Converts a Pro6 messageData file, read as an XML announcement document, into a Pro7 message
 * document written with ProtoHelper. For each request, Handle reads the file, pushes its Normal
 * fields into the default message tokens on the process dispatcher, and builds one Message per
 * announcement. The XAML body becomes text with ${id} token markers, the duration string becomes a
 * clear type plus seconds, and each placeholder becomes a token and a matching token value linked
 * by the placeholder's FieldId. The written file replaces the request's file, is renamed
 * "Messages" and is reported as complete for the configuration folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Xml;
using Google.Protobuf.WellKnownTypes;
using Pro.Common.Extensions;
using Pro.Common.FileSystem;
using Pro.Common.Nullability;
using Pro.DO.Application;
using Pro.DO.Utility;
using Pro.Serialization;
using Pro.SerializationInterop.RVProtoData;
using ProPresenter.DO.Import.Requests;
using ProPresenter.DO.Import.Results;
using ProPresenter.DO.Messages;
using ProPresenter.DO.Migration.RVData;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Timer;
using ProPresenterCore.ProCore.Interop;
using Message = Pro.SerializationInterop.RVProtoData.Message;
using ProtoTimer = Pro.SerializationInterop.RVProtoData.Timer;

#nullable restore

namespace ProPresenter.DO.Import.Handlers;

/// <summary>
/// Handles requests to migrate messages from Pro6 to Pro7.
/// </summary>
internal class Pro6MessagesHandler : IRequestHandler
{
    /// <inheritdoc />
    public bool CanHandle(IImportRequest request) => (request as FileImportRequest)?.Filename is { } filename
                                                  && !filename.NullableIsNullOrWhiteSpace()
                                                  && filename.IsPro6DataFile()
                                                  && Path.GetFileNameWithoutExtension(filename).Equals("messageData");

    /// <inheritdoc />
    public ValueTask HandleAsync(ImportProcess process, IProCoreInstance? proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus,
                                 HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
        // All work runs synchronously here, so the ValueTask handed back is already complete when
        // the caller awaits it.
        Handle(process, proCore, requests, updateStatus, handlingComplete, addRequest);
        return ValueTask.CompletedTask;
    }

    /// <inheritdoc cref="HandleAsync(ImportProcess,IProCoreInstance?,IImportRequest[],UpdateStatusDelegate,HandlingCompleteDelegate,AddRequestDelegate)"/>
    #nullable disable
    private void Handle(ImportProcess process, IProCoreInstance proCore, IImportRequest[] requests, UpdateStatusDelegate updateStatus,
                        HandlingCompleteDelegate handlingComplete, AddRequestDelegate addRequest)
    {
        // The cast runs during enumeration, outside the try, so every request must be a
        // FileImportRequest or the exception leaves this method unlogged.
        foreach (FileImportRequest request in requests.Cast<FileImportRequest>())
        {
            // Checked before each request; once canceled, the remaining requests are left
            // untouched.
            if (process.ImportCanceled)
                return;

            updateStatus(request, ImportStatus.Migrating);
            try
            {
                // The temp path is reserved before reading, so it exists even when the XML read
                // below fails.
                string tempFileName = ImportHelper.GetTempFile(string.Empty);
                // Only when the file parses as an RVAnnouncementDocument is anything converted,
                // written or reported for this request.
                if (Pro.Serialization.Utility.XHelper.TryReadFile<RVAnnouncementDocument>(request.FullName, out RVAnnouncementDocument messagesDocument, null))
                {
                    // The settings change is queued on the process dispatcher and is skipped when
                    // there is none. The lambda runs later, after conversion may already have
                    // moved on.
                    process.Dispatcher?.InvokeAsync(() =>
                    {
                        // Only fields whose PlaceholderType is exactly "Normal" (case-sensitive
                        // here) become default tokens, with null names and values turned into
                        // empty strings. Null Fields yields an empty list, which replaces any
                        // existing defaults.
                        MessagesPreferences.Settings.DefaultTokens = messagesDocument?.Fields?.Where(f => f.PlaceholderType?.Equals("Normal") ?? false)
                                                                                             .Select(t => new MessageTextData(t.FieldName ?? string.Empty, t.FieldValue ?? string.Empty))
                                                                                             .ToList()
                                                                     ?? new List<MessageTextData>();
                    }, CancellationToken.None);

                    // Convert
                    MessageDocument messageDocument = new()
                    {
                        ApplicationInfo = new ApplicationData(ApplicationType.ProPresenter).Serialize(),
                    };
                    // A document with no Messages list still produces an empty message document
                    // below.
                    if (messagesDocument?.Messages != null)
                        foreach (RVAnnouncement rvMessage in messagesDocument.Messages)
                        {
                            string text       = ToProtoMessageText(rvMessage.MessageBody ?? string.Empty);
                            double timeToRemove;
                            // For example, a Duration of "TenSecs" gives SpecificTime with
                            // timeToRemove 10, and a missing Duration falls through to Unspecified
                            // with 0.
                            var    clearType = ToProtoMessageClearType(rvMessage.Duration ?? string.Empty, out timeToRemove);
                            Message newMessage = new()
                            {
                                ClearType        = clearType,
                                TimeToRemove     = timeToRemove,
                                Title            = rvMessage.MessageTitle ?? string.Empty,
                                Uuid             = rvMessage.MessageId.ToUUID(),
                                VisibleOnNetwork = rvMessage.VisibleOnNetwork,
                                MessageText      = text,
                            };

                            // Guid.TryParse leaves templateUuid as Guid.Empty on failure; that
                            // empty value is kept when no themes are loaded, and otherwise the
                            // first default theme slide's ID is used.
                            if (!Guid.TryParse(rvMessage.MessageTemplate?.UUID, out Guid templateUuid) && DataVault.Themes != null)
                                templateUuid = DataVault.Themes.DefaultTheme[0].Slide.ID;

                            newMessage.Template = new TemplateIdentification
                            {
                                SlideUuid = templateUuid.ToUUID(),
                                SlideName = string.Empty,
                            };

                            // Each placeholder adds exactly one token and one token value, in the
                            // same order, both keyed by the placeholder's FieldId.
                            if (rvMessage.Placeholders is not null)
                                foreach (RVPlaceholder rvPlaceholder in rvMessage.Placeholders)
                                {
                                    newMessage.Tokens.Add(ToProtoToken(rvPlaceholder));
                                    newMessage.TokenValues.Add(ToProtoTokenValue(rvPlaceholder));
                                }

                            messageDocument.Messages.Add(newMessage);
                        }

                    // Write
                    if (Pro.Common.FileSystem.FileHelper.WaitForFileAccess(tempFileName, access: FileAccess.ReadWrite))
                        Pro.Serialization.Utility.ProtoHelper.WriteFile(tempFileName, messageDocument);

                    // The request is redirected to the converted file and renamed before
                    // completion is reported, so the FileImportResult carries the new full name
                    // and targets CommonPaths.Configuration.
                    request.ChangeFile(tempFileName);
                    request.ChangeName("Messages");
                    handlingComplete(request, RequestHandlerType.Unknown, new FileImportResult(request.FullName, CommonPaths.Configuration, null));
                }
            } catch (Exception ex)
            {
                // Any failure after the status update is logged and reported with a null result;
                // the loop then continues with the next request.
                Pro.Common.Logging.Log.Error(ex);
                handlingComplete(request, RequestHandlerType.Unknown, null);
            }
        }
    }
    #nullable restore

    /// <summary>
    /// Converts a RVAnnouncement message's DurationOption string into a Pro7 message's ClearType
    /// </summary>
    private Message.Types.ClearType ToProtoMessageClearType(string rvMessageDuration, out double timeToRemove)
    {
        // Starts at 0, so Manual, Unspecified and unrecognised "Secs" values all come back with no
        // time to remove.
        timeToRemove = 0;
        if (rvMessageDuration.Equals(nameof(RVMessageDurationOption.UntilIRemove), StringComparison.OrdinalIgnoreCase))
            return Message.Types.ClearType.Manual;
        // Any value containing "Secs" returns SpecificTime; for example "FifteenSecs" sets 15,
        // while a "Secs" value matching none of the names below keeps 0.
        if (rvMessageDuration.Contains("Secs"))
        {
            if (rvMessageDuration.Equals(nameof(RVMessageDurationOption.FiveSecs), StringComparison.OrdinalIgnoreCase))
                timeToRemove = 5;
            else if (rvMessageDuration.Equals(nameof(RVMessageDurationOption.TenSecs), StringComparison.OrdinalIgnoreCase))
                timeToRemove = 10;
            else if (rvMessageDuration.Equals(nameof(RVMessageDurationOption.FifteenSecs), StringComparison.OrdinalIgnoreCase))
                timeToRemove = 15;
            else if (rvMessageDuration.Equals(nameof(RVMessageDurationOption.TwentySecs), StringComparison.OrdinalIgnoreCase))
                timeToRemove = 20;
            else if (rvMessageDuration.Equals(nameof(RVMessageDurationOption.ThirtySecs), StringComparison.OrdinalIgnoreCase))
                timeToRemove = 30;
            else if (rvMessageDuration.Equals(nameof(RVMessageDurationOption.FortyFiveSecs), StringComparison.OrdinalIgnoreCase))
                timeToRemove = 45;

            return Message.Types.ClearType.SpecificTime;
        }

        // OneMinute is checked outside the "Secs" block because its name does not contain that
        // text; it maps to 60 seconds.
        if (rvMessageDuration.Equals(nameof(RVMessageDurationOption.OneMinute), StringComparison.OrdinalIgnoreCase))
        {
            timeToRemove = 60;
            return Message.Types.ClearType.SpecificTime;
        }

        // Empty or unknown durations, including the empty string passed for a null Duration, end
        // here.
        return Message.Types.ClearType.Unspecified;
    }

    /// <summary>
    /// Creates a Pro7 Message text from a RVAnnouncement message body.
    /// This takes special care to replace RVPlaceholderItems by pulling out their Ids which will then get converted to Placeholders.
    /// </summary>
    private string ToProtoMessageText(string rvMessageBody)
    {
        // Any parse or cast failure falls to the catch and yields an empty message text rather
        // than an exception.
        try
        {
            // The namespace mapping is rewritten so placeholder elements in the stored XAML load
            // as the RVData types in this assembly, which the loop below matches.
            FlowDocument? xamlDoc =
                (FlowDocument)XamlReader.Load(new XmlTextReader(new StringReader(rvMessageBody.Replace("clr-namespace:ProPresenter.UI.Plugin;assembly=ProPresenter.UI.Plugin",
                                                                                                       "clr-namespace:ProPresenter.DO.Migration.RVData;assembly=ProPresenter.DO"))),
                                              useRestrictiveXamlReader: true);
            StringBuilder sb = new();
            // Only Paragraph blocks are read, and their inlines are joined with no separator, so
            // text from separate paragraphs runs together.
            foreach (var item in xamlDoc.Blocks.OfType<Paragraph>().AsEnumerable().SelectMany(p => p.Inlines))
            {
                // Runs contribute their text, and placeholder containers contribute ${ObjectId};
                // for example, a Run "Hello " followed by a placeholder with ObjectId X gives
                // "Hello ${X}". Any other inline kind is dropped.
                if (item is Run run)
                    sb.Append(run.Text);
                else if (item is InlineUIContainer uiContainer)
                    if (uiContainer.Child is RVPlaceholderItem rvPlaceholder)
                        sb.AppendMany("${", rvPlaceholder.ObjectId.ToString(), "}");
            }

            return sb.ToString();
        }
        catch
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Converts a RVAnnouncement Placeholder into a Pro7 Message.Types.Token
    /// </summary>
    private Message.Types.Token ToProtoToken(RVPlaceholder placeHolder)
    {
        // The token's Uuid comes from FieldId, the same value ToProtoTokenValue uses for TokenId,
        // which ties each token to its value.
        Message.Types.Token newToken = new()
        {
            Uuid = placeHolder.FieldId.ToUUID(),
        };
        // Type names are compared case-insensitively; a type other than normal, timer or clock
        // leaves a token carrying only its Uuid.
        if (placeHolder.PlaceholderType?.Equals("normal", StringComparison.OrdinalIgnoreCase) == true)
            newToken.Text = new Message.Types.Token.Types.TokenTypeText
            {
                Name = placeHolder.FieldName,
            };
        else if (placeHolder.PlaceholderType?.Equals("timer", StringComparison.OrdinalIgnoreCase) == true)
        {
            // Picks the first timer that has a Source and whose Name matches the field name,
            // ignoring case. With no match or no timer document, the token points at Guid.Empty.
            TimerData? timer = DataVault.TimerDocument?.Timers.Where(a => a.Source != null).FirstOrDefault(t => t.Name.Equals(placeHolder.FieldName, StringComparison.OrdinalIgnoreCase));
            newToken.Timer = new Message.Types.Token.Types.TokenTypeTimer
            {
                Name      = placeHolder.FieldName,
                TimerUuid = (timer?.ID ?? Guid.Empty).ToUUID(),
            };
        }
        else if (placeHolder.PlaceholderType?.Equals("clock", StringComparison.OrdinalIgnoreCase) == true)
            newToken.Clock = new Message.Types.Token.Types.TokenTypeClock();

        return newToken;
    }

    /// <summary>
    /// Converts a RVAnnouncement Placeholder into a Pro7 Message.Types.TokenValue (By using the Placeholder's data in a RVPlaceholderItem as an intermediary)
    /// </summary>
    private Message.Types.TokenValue ToProtoTokenValue(RVPlaceholder placeHolder)
    {
        // Set from FieldId so that it equals the Uuid of the token built for the same placeholder.
        Message.Types.TokenValue tokenValue = new()
        {
            TokenId = placeHolder.FieldId.ToUUID(),
        };
        if (placeHolder.PlaceholderType?.Equals("normal", StringComparison.OrdinalIgnoreCase) == true)
            tokenValue.Text = new Message.Types.TokenValue.Types.TokenValueText
            {
                Value = placeHolder.FieldValue,
            };
        else if (placeHolder.PlaceholderType?.Equals("timer", StringComparison.OrdinalIgnoreCase) == true)
        {
            // The placeholder's timer fields are copied into an RVTimer so the existing RVTimer
            // deserialization can build the timer configuration.
            tokenValue.Timer = new Message.Types.TokenValue.Types.TokenValueTimer();
            RVTimer rvTimer = new()
            {
                EndTime             = placeHolder.EndTime,
                FieldId             = placeHolder.FieldId,
                FieldName           = placeHolder.FieldName,
                Meridiem            = placeHolder.Meridiem,
                OverRun             = placeHolder.OverRun,
                TimeFormat          = placeHolder.TimeFormat,
                TimerType           = placeHolder.TimerType,
                TimerValueDictionary = placeHolder.TimerValueDictionary,
            };
            // With no TimerType, timerData is null and Configuration is left null, while Format is
            // still set from TimeFormat.
            TimerData? timerData = rvTimer.TimerType?.ToTimerData();
            timerData?.RVDeserialize(rvTimer);

            tokenValue.Timer.Configuration = timerData?.Source?.Serialize();
            tokenValue.Timer.Format        = ToProtoTimerFormat(rvTimer.TimeFormat ?? string.Empty);
        }
        else if (placeHolder.PlaceholderType?.Equals("clock", StringComparison.OrdinalIgnoreCase) == true)
            tokenValue.Clock = new Message.Types.TokenValue.Types.TokenValueClock
            {
                Format = new Clock.Types.Format
                {
                    TimeFormat            = Clock.Types.Format.Types.DateFormatterStyle.Long,
                    DateType              = Clock.Types.Format.Types.DateFormatterStyle.Long,
                    MilitaryTimeEnabled   = false,
                },
            };

        // Like the token, an unrecognised placeholder type yields a value holding only its
        // TokenId.
        return tokenValue;
    }

    /// <summary>
    /// Converts a string representing a timer's time into A Pro7 Timer.Types.Format
    /// </summary>
    /// <param name="timeFormat"> The string to coerce in a timer format type. </param>
    /// <returns>The timer format type extracted from the string.</returns>
    private ProtoTimer.Types.Format ToProtoTimerFormat(string timeFormat)
    {
        // Defaults to every part Long in 12-hour time; these apply whenever the string is empty or
        // does not split into three parts.
        ProtoTimer.Types.Format timerFormat = new()
        {
            Hour             = ProtoTimer.Types.Format.Types.Style.Long,
            Minute           = ProtoTimer.Types.Format.Types.Style.Long,
            Second           = ProtoTimer.Types.Format.Types.Style.Long,
            Millisecond      = ProtoTimer.Types.Format.Types.Style.Long,
            Is24HourTime     = false,
        };

        // Splitting on colons, "h:mm:ss" gives three parts (Hour Short, Minute Long, Second Long),
        // while "mm:ss" gives two and keeps all the defaults.
        string[] formatPartsSplits = !string.IsNullOrWhiteSpace(timeFormat) ? timeFormat.Split(':') : [];
        if (formatPartsSplits.Length == 3)
        {
            // A part that is neither the single nor the doubled letter, ignoring case, leaves that
            // field at Long.
            if (formatPartsSplits[0].Equals("h", StringComparison.OrdinalIgnoreCase))
                timerFormat.Hour = ProtoTimer.Types.Format.Types.Style.Short;
            else if (formatPartsSplits[0].Equals("hh", StringComparison.OrdinalIgnoreCase))
                timerFormat.Hour = ProtoTimer.Types.Format.Types.Style.Long;

            if (formatPartsSplits[1].Equals("m", StringComparison.OrdinalIgnoreCase))
                timerFormat.Minute = ProtoTimer.Types.Format.Types.Style.Short;
            else if (formatPartsSplits[1].Equals("mm", StringComparison.OrdinalIgnoreCase))
                timerFormat.Minute = ProtoTimer.Types.Format.Types.Style.Long;

            if (formatPartsSplits[2].Equals("s", StringComparison.OrdinalIgnoreCase))
                timerFormat.Second = ProtoTimer.Types.Format.Types.Style.Short;
            else if (formatPartsSplits[2].Equals("ss", StringComparison.OrdinalIgnoreCase))
                timerFormat.Second = ProtoTimer.Types.Format.Types.Style.Long;

            timerFormat.Millisecond  = ProtoTimer.Types.Format.Types.Style.Long;
            timerFormat.Is24HourTime = false;
        }

        return timerFormat;
    }
}
