/*
 * Carries an approved social media post from a remote request to the shared handler. The command
 * copies nine root attributes into an RVRemoteSocialMediaApprovedTweetData object and passes it on
 * only if every read succeeds. A missing attribute or a non-integer flag is logged as an error,
 * and the command returns without calling the handler. Either way the reply is empty.
 */
using System;
using System.Xml.Linq;
using ProPresenter.Common;

namespace ProPresenter.BO.Tools.ProRemote.ProRemote_Commands
{
    /// <summary>
    /// Plain data holder filled by the command below; its string fields start as empty strings
    /// rather than null.
    /// </summary>
    public class RVRemoteSocialMediaApprovedTweetData
    {
        public bool isRetweet;
        public bool hasLink;
        public string name = string.Empty;
        public string screenname = string.Empty;
        public string itemID = string.Empty;
        public string text = string.Empty;
        public string date = string.Empty;
        public string userURL = string.Empty;
        public string profileImageURL = string.Empty;
    }
    
    internal sealed class RVRemoteSocialMediaApprovedTweetCommand : IRVRemoteCommandBase
    {
        public string Execute(XDocument xdCommandXml)
        {
            RVRemoteSocialMediaApprovedTweetData socialMediaApprovedTweetData = new RVRemoteSocialMediaApprovedTweetData();
            try
            {
                socialMediaApprovedTweetData.name = xdCommandXml.Root.Attribute("name").Value;
                socialMediaApprovedTweetData.screenname = xdCommandXml.Root.Attribute("screenname").Value;
                socialMediaApprovedTweetData.itemID = xdCommandXml.Root.Attribute("itemID").Value;
                socialMediaApprovedTweetData.text = xdCommandXml.Root.Attribute("text").Value;
                socialMediaApprovedTweetData.date = xdCommandXml.Root.Attribute("date").Value;
                socialMediaApprovedTweetData.userURL = xdCommandXml.Root.Attribute("userURL").Value;
                socialMediaApprovedTweetData.profileImageURL = xdCommandXml.Root.Attribute("profileImageURL").Value;
                // isRetweet and hasLink arrive as integer attributes: 0 means false, and any other
                // integer, such as 1 or -1, means true.
                socialMediaApprovedTweetData.isRetweet = !(int.Parse(xdCommandXml.Root.Attribute("isRetweet").Value) == 0);
                socialMediaApprovedTweetData.hasLink = !(int.Parse(xdCommandXml.Root.Attribute("hasLink").Value) == 0);
            }
            catch (Exception ex)
            {
                RVLogManager.Logger.Error("RVRemoteSocialMediaApprovedTweet failed: " + ex.ToString());

                return string.Empty;
            }

            RVRemoteCommandHandler.Instance.RemoteSocialMediaApprovedTweetCommand(socialMediaApprovedTweetData);

            return string.Empty;
        }
    }
}
