using ProPresenter.Common;
using ProPresenter.UI.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Windows;
using System.Windows.Documents;

namespace ProPresenter.UI.Plugin
{
    public partial class RVSendFeedbackWindow : RVWindow
    {
        public RVSendFeedbackWindow()
        {
            InitializeComponent();
            
			RVWindow.SetupOwnerToMainWindow(this);
        }


        private void RVSendFeedbackWindow_Loaded(object sender, RoutedEventArgs e)
        {
            SubjectComboBox.Focus();
        }

        /// <summary>
        /// send button click event.
        /// we will use "HTTP multi-part-form-data" method to transfer the email message..
        /// </summary>
        private void SendButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The message goes in the "crashlog" field, so subject, sender address and body
                // travel as one text string.
                Dictionary<string, object> postParameters = new Dictionary<string, object>();
                TextRange textRange = new TextRange(MessageRCTextBox.Document.ContentStart, MessageRCTextBox.Document.ContentEnd);

                //Temporary use same dictionary key value as crash reporter.. Then no need to modify the PHP script in server side..

                string sendingData = SubjectComboBox.Text + " From:" + EnterEmailTextBox.Text + " " + textRange.Text;
                postParameters.Add("crashlog", sendingData);
                string postURL = "https://feedback.example/support/email.php";
                string nameTrigger = "UKCrashReporter";
                HttpWebResponse httpWebResponse = RVHttpPostManager.MultipartFormDataPost(postURL, nameTrigger, postParameters);
                // A null response (the post failed) leaves the window open and tells the user.
                if (httpWebResponse != null)
                {
                    // Process response.
                    StreamReader httpWebStreamReader = new StreamReader(httpWebResponse.GetResponseStream());
                    string responseString = httpWebStreamReader.ReadToEnd();
                    // The server's reply text is shown as it is; only an empty reply is swapped
                    // for a success message.
                    if (responseString.Equals(String.Empty))
                    {
                        responseString = "Successfully sent!!!";
                    }

                    RVMessageBox.Show(responseString);
                    httpWebResponse.Close();
                    Close();
                }
                else
                {
                    RVMessageBox.Show("Your feedback could not be sent. Please try again later.");
                }
            }
            catch (Exception)
            {
                RVMessageBox.Show("Your feedback could not be sent. Please try again later.");
            }
        }

        /// <summary>
        /// use your email application, this method will invoke your default email application..
        /// we will send the message using mailto protocol..
        /// </summary>
        private void UseMYEmailApplicationButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string sendSubject = SubjectComboBox.Text;
                string senderEmail = EnterEmailTextBox.Text.ToString();
                TextRange textRange = new TextRange(MessageRCTextBox.Document.ContentStart, MessageRCTextBox.Document.ContentEnd);
                // The address the user typed is checked here but is not put into the mailto link.
                if (sendSubject != null && senderEmail != null && textRange != null && textRange.Text != null)
                {
                    Process sendMyFeedback = new Process();

                    StringBuilder messageToSend = new StringBuilder();
                    messageToSend.Append("mailto:");
                    messageToSend.Append(" support@feedback.example");
                    // Subject and body are percent-encoded so that spaces, "&" and "?" in the text
                    // do not break the query part of the URI.
                    messageToSend.Append("?subject=" + Uri.EscapeDataString(sendSubject));
                    messageToSend.Append("&body=" + Uri.EscapeDataString(textRange.Text));

                    sendMyFeedback.StartInfo.FileName = messageToSend.ToString();
                    // UseShellExecute is needed so Windows passes the mailto URI to the default
                    // mail program instead of trying to run it as a file.
                    sendMyFeedback.StartInfo.UseShellExecute = true;
                    sendMyFeedback.StartInfo.RedirectStandardOutput = false;
                    // Unlike Send, this path leaves the window open once the mail program has been
                    // opened.
                    sendMyFeedback.Start();
                }
            }
            catch (Exception)
            {
                RVMessageBox.Show("Your email application could not be opened.");
            }
        }

        /// <summary>
        /// cancel button click event.. close this window..
        /// </summary>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
