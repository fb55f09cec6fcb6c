/*
 * Lists the eight pin goals, each with its saved target date, and opens the detail screen for the
 * one the user taps. OnCreateView styles the goal rows and wires their clicks through
 * setTextColor, loads the login's saved goals into tblGoals, and copies each goal's date to its
 * label with calcDateDisplay. lin_Click reads the tapped row's Tag as a GoalType number. It then
 * replaces layContainer with a GoalDetail fragment and publishes that fragment on the shared hub.
 * The question icon opens an explanation dialog.
 */
using AndroidX.Fragment.App;

using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

using com.elvatec.android.Activities;
using com.elvatec.android.Models;

using System;
using System.Collections.Generic;
using System.Linq;
using PubSub;

using static AndroidX.AppCompat.App.AlertDialog;

namespace com.elvatec.android.Fragments
{
    public class frag_PocketCalendar_Goals : Fragment
    {
        private View _view;
        private LinearLayout _layPinGoal;

        /// <summary>
        /// Static, so it is shared across instances and holds the most recently created detail
        /// fragment.
        /// </summary>
        private static frag_PocketCalendar_GoalDetail frg;
        protected Hub hub = Utils.hub;

        /// <summary>
        /// Filled in OnCreateView after setTextColor wires the row clicks. lin_Click reads it, and
        /// it is loaded before any click can arrive.
        /// </summary>
        private List<_PocketCalendarGoal> tblGoals;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            _view = inflater.Inflate(Resource.Layout.frag_PocketCalendar_Goals, container, false);
            _layPinGoal = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_PinGoal);
            _view.FindViewById<ImageView>(Resource.Id.imgQuestion).Click += frag_PocketCalendar_Goals_Click;
            setTextColor(_layPinGoal);

            tblGoals = WorkingGoals_Get(MasterClass._settingsHandler.LoginSettings.IBO);
            calcDateDisplay(_view.FindViewById<TextView>(Resource.Id.lblOneThousandPV), GoalType.OneThousandPV);
            calcDateDisplay(_view.FindViewById<TextView>(Resource.Id.lblEagle), GoalType.Eagle);
            calcDateDisplay(_view.FindViewById<TextView>(Resource.Id.lblFourThousandPV), GoalType.FourThousandPV);
            calcDateDisplay(_view.FindViewById<TextView>(Resource.Id.lblDoubleEagle), GoalType.Double_Eagle);
            calcDateDisplay(_view.FindViewById<TextView>(Resource.Id.lblSilver), GoalType.Silver);
            calcDateDisplay(_view.FindViewById<TextView>(Resource.Id.lblRuby), GoalType.Ruby);
            calcDateDisplay(_view.FindViewById<TextView>(Resource.Id.lblEmerald), GoalType.Emerald);
            calcDateDisplay(_view.FindViewById<TextView>(Resource.Id.lblDiamond), GoalType.Diamond);

            return _view;
        }

        public List<_PocketCalendarGoal> WorkingGoals_Get(long lngIBO)
        {
            return MasterClass._sqlLite.DB_PocketCalendar_Goals_Get(lngIBO);
        }

        private void calcDateDisplay(TextView txt, GoalType _type)
        {
            // If the same goal type was saved more than once, the first row wins. If it has no
            // saved row, the label keeps its layout text.
            var item = tblGoals.Where(p => p.Goal == _type).FirstOrDefault();
            if (item != null)
            {
                txt.Text = item.GoalDate;
            }
        }

        public void frag_PocketCalendar_Goals_Click(object sender, System.EventArgs e)
        {
            // Skipping the dialog while the activity is finishing avoids attaching a window that
            // is about to be torn down.
            if (!Activity.IsFinishing)
            {
                Builder alert = new Builder(Activity, Resource.Style.AlertDialogTheme);
                alert.SetTitle("About Pin Goals")
                 .SetMessage("Pin Goals are based on a True North parameter schedule that lays out what an 'ideal' business should consist of at certain levels." +
                 System.Environment.NewLine +
                 System.Environment.NewLine +
                 "Council upline or use the True North to Diamond Parameters PDF, which can be found on Info Center, to set goal dates for each pin level.")
                 .SetPositiveButton("OK", (se, ea) =>
                 {
                     (se as AndroidX.AppCompat.App.AlertDialog).Dismiss();
                 })
                 .Show();
            }
        }

        /// <summary>
        /// Every child is cast to LinearLayout, so any other child type throws. Empty rows turn
        /// light gray and are not clickable. Other rows get one click handler, because removing it
        /// first stops a repeat call from adding a second subscription. Their direct TextView
        /// children turn dark gray.
        /// </summary>
        public void setTextColor(LinearLayout layout)
        {
            for (int i = 0; i < layout.ChildCount; i++)
            {
                LinearLayout layin = (LinearLayout)layout.GetChildAt(i);
                if (layin.ChildCount == 0)
                {
                    layin.SetBackgroundColor(Color.LightGray);
                }
                else
                {
                    layin.Click -= lin_Click;
                    layin.Click += lin_Click;

                    for (int j = 0; j < layin.ChildCount; j++)
                    {
                        Android.Views.View view = layin.GetChildAt(j);

                        if (view.GetType() == typeof(TextView))
                        {
                            ((TextView)view).SetTextColor(Color.DarkGray);
                        }
                    }
                }
            }
        }

        private void lin_Click(object sender, EventArgs e)
        {
            LinearLayout layGoalRow = (LinearLayout)sender;
            // The row's Tag must be the text of an int GoalType value. For example, a Tag of "3"
            // matches a saved goal whose Goal casts to 3, and a non-numeric Tag throws from
            // Convert.ToInt32.
            var item = tblGoals.Where(p => (int)p.Goal == Convert.ToInt32(layGoalRow.Tag.ToString())).FirstOrDefault();
            string tempGoalDate = "";
            // With no saved goal, item is null and reading GoalDate throws. The catch then
            // substitutes a two-line prompt. A saved goal with a null GoalDate passes null
            // instead.
            try
            {
                tempGoalDate = item.GoalDate;
            }
            catch
            {
                tempGoalDate = "Click here" + System.Environment.NewLine + "to enter a date";
            }
            var ft = Activity.SupportFragmentManager.BeginTransaction();
            frg = new frag_PocketCalendar_GoalDetail((GoalType)Convert.ToInt32(layGoalRow.Tag.ToString()), tempGoalDate);
            ft.Replace(Resource.Id.layContainer, frg);
            // Allowing state loss lets the swap go through even after the activity has saved its
            // state. The cost is that the transaction may be missing if that state is restored.
            ft.CommitAllowingStateLoss();
            // Commit only schedules the replacement, so subscribers may receive the fragment
            // before it is attached.
            hub.Publish(frg);

        }
    }
}
