/*
 * Enforces a 30-minute idle timeout using the last-operation time kept on the shared
 * ApplicationInformation singleton. Start records the current activity and its screen code (the
 * class name without "Activity") and runs the check at once. userInteraction compares the elapsed
 * minutes; on timeout it clears saved client data and shows message MSG903, whose OK button
 * returns to A010. Screens A010 and G010 are exempt. Every check resets the timestamp, and Start
 * must run before userInteraction because the alert uses the stored activity.
 */
using System;
using Android.Content;
using Android.App;
using FenlaRex.PCL;
using System.Collections.Generic;
using FenlaRex.PCL.Messages;
using System.Linq;
using Android.Widget;

namespace FenlaRex.Android.Utility
{
    public static class SessionTimeoutHandler
    {

        static string activityName;
        static Activity currentActivity;

        public static void Start(Activity activity, string componentActivityName)
        {
            currentActivity = activity;
            activityName = componentActivityName.Replace("Activity", "");
            userInteraction();
            
        }
        public static Boolean userInteraction()
        {

            ApplicationInformation appInfo = ApplicationInformation.instance();
            double minutes = DateTime.Now.Subtract(appInfo.operatedDateTime).TotalMinutes;
            // Returns true only when the timeout alert was raised.
            if (minutes > TimeSpan.FromMinutes(30).TotalMinutes)
            {
                if (excludedActivities.Contains(activityName))
                {
                    updateOperatedDateTime();
                    return false;
                }
                ApplicationInformation.instance().ClearClientSaveData();
                MessageData messageData = ApplicationInformation.instance().GetMessage("MSG903");

                
                NativeUtility.ShowAlert(currentActivity,messageData,"A010");

                updateOperatedDateTime();
                return true;
            }
            updateOperatedDateTime();
            return false;
        }


        public static void updateOperatedDateTime()
        {
            ApplicationInformation.instance().operatedDateTime = DateTime.Now;
        }

        static List<String> excludedActivities = new List<string>{ "A010", "G010" };



    }
}
