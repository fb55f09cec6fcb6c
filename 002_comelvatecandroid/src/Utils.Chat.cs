/*
 * Opens a support chat screen. StartChat launches SupportChatActivity, which extends
 * VelribexChatActivity and uses IChatConfig to set transcript emailing to Prompt, turn off file
 * sending and define the pre-chat form.
 */
using Android.App;
using Android.Content;
using Com.Velribex.Android.Sdk.Api;
using Com.Velribex.Android.Sdk.Prechat;

namespace com.elvatec.android
{
    public static partial class Utils
    {
        public static void StartChat(Activity activity)
        {
            activity.StartActivity(new Intent(activity, typeof(SupportChatActivity)));
        }
    }

    [Activity(Label = "Support")]
    public class SupportChatActivity : VelribexChatActivity, IChatConfig
    {
        public EmailTranscript EmailTranscript => EmailTranscript.Prompt;

        public bool IsFileSendingEnabled => false;

        /// <summary>
        /// A new form is built on every read. Name, email and message are Required, phone is
        /// NotRequired and department is Optional.
        /// </summary>
        public PreChatForm PreChatForm => new PreChatForm.Builder()
            .Name(PreChatForm.Field.Required)
            .Email(PreChatForm.Field.Required)
            .PhoneNumber(PreChatForm.Field.NotRequired)
            .Department(PreChatForm.Field.Optional)
            .Message(PreChatForm.Field.Required)
            .Build();
    }
}
