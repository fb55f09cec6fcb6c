/*
 * Shows the requirement table for one pin goal and lets the user save a target date for it.
 * OnCreateView restores the goal type and date text from Arguments. It then calls setDetails,
 * which uses getGoalRow to hide the rows that do not apply and to build a goal of fixed display
 * strings, and then copies those strings into the labels. Tapping the date opens a
 * DatePickerDialog. Its Set button stores the chosen day through MasterClass._sqlLite and shows it
 * as month/day/year. One static settings object, resolved from TinyIoC by the first instance, is
 * shared by every instance, and OnCreateView marks it as viewing details.
 */
using AndroidX.Fragment.App;

using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

using com.elvatec.android.Activities;
using com.elvatec.android.Models;

using System;

using static AndroidX.AppCompat.App.AlertDialog;
using static Android.App.DatePickerDialog;

namespace com.elvatec.android.Fragments
{
    public class frag_PocketCalendar_GoalDetail : Fragment
    {
        private View _view;
        private LinearLayout _layDetails;
        /// <summary>
        /// Static, so it is resolved once by whichever constructor runs first and then reused by
        /// all later instances.
        /// </summary>
        private static PocketCalendarSettings _pocketCalendarSettings;
        private LayoutInflater _inflater;
        GoalType _goalType;
        string _goalDate;
        /// <summary>
        /// The goal date is the display text passed in by the list screen, which may be a
        /// placeholder prompt rather than a date. Both are kept in Arguments, which the framework
        /// hands back to the parameterless constructor when it recreates the fragment.
        /// </summary>
        public frag_PocketCalendar_GoalDetail(GoalType _type, string strGoalDate)
        {
            _goalType = _type;
            _goalDate = strGoalDate;
            Arguments = new Bundle();
            Arguments.PutInt("goalType", (int)_type);
            Arguments.PutString("goalDate", strGoalDate);
            if (_pocketCalendarSettings == null)
            {
                _pocketCalendarSettings = TinyIoC.TinyIoCContainer.Current.Resolve<PocketCalendarSettings>();
            }
        }

        /// <summary>
        /// Chains with goal type 0 and a null date. OnCreateView reads both values from Arguments
        /// instead of these fields.
        /// </summary>
        public frag_PocketCalendar_GoalDetail() : this(0, null)
        {
        }

        /// <summary>
        /// Holds the goal most recently built by getGoalRow and shown by setDetails.
        /// </summary>
        _PocketCalendarGoal _ViewingGoal_Details;
        private TextView _txtDateGoal;
        /// <summary>
        /// Set only by the dialog's Set button. Until then it keeps DateTime's default value.
        /// </summary>
        DateTime _workingStartDate;

        /// <summary>
        /// Needs _view to be inflated, since every lookup goes through it. It picks a branch by
        /// _goalType, hides layout rows with Gone, and returns a goal whose fields are display
        /// strings. OneThousandPV, Eagle, FourThousandPV and Double_Eagle each return from their
        /// own branch. Silver, Ruby, Emerald and Diamond share two hides before their returns.
        /// </summary>
        private _PocketCalendarGoal getGoalRow()
        {
            LinearLayout layPropective = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_PVProspective);
            LinearLayout layPermBonus = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_PermBonusLegs);
            LinearLayout layCrown = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_Crown);
            LinearLayout layPro = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_PVProfessionals);
            LinearLayout layTop = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_Top);
            LinearLayout layAttend = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_Attend);
            LinearLayout layLegs = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_Legs);
            LinearLayout layEagleReq = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_EagleReq);
            LinearLayout layDblReq = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_DblEagleReq);
            LinearLayout layPV = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_PV);
            LinearLayout layPA = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_PersonallySponsoredProspective);
            LinearLayout layPC = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_PR);
            LinearLayout layCP = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_CrownPro);
            LinearLayout layTP = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_ThresholdPro);
            LinearLayout layCI = _view.FindViewById<LinearLayout>(Resource.Id.layTemplate_CrownIBO);

            if (_goalType == GoalType.OneThousandPV)
            {
                layDblReq.Visibility = ViewStates.Gone;
                // setDetails never writes EagleRequired to any label, so this line and the one in
                // the FourThousandPV branch are what put the Eagle requirement on screen.
                _view.FindViewById<TextView>(Resource.Id.lblEagleReq).Text = "No";
                layAttend.Visibility = ViewStates.Gone;
                return new _PocketCalendarGoal
                {
                    Goal = GoalType.OneThousandPV,
                    GoalDate = _goalDate,
                    PV = "1000+",
                    PersonallySponsored = "6-8",
                    PermoranceBonusLegs = "2-5",
                    PremierMembers = "6-14",
                    IBOsInBusiness = "15-40",
                    LegsAttendingFunction = "",
                    MajorFunctionAttendance = "8-20",
                    EagleRequired = "No",
                    DoubleEagleRequired = "N/A"
                };
            }
            if (_goalType == GoalType.Eagle)
            {
                // Eleven rows are hidden here. Only the crown, professionals, attendance and crown
                // IBO rows stay visible.
                layPropective.Visibility = ViewStates.Gone;
                layPA.Visibility = ViewStates.Gone;
                layPermBonus.Visibility = ViewStates.Gone;
                layPC.Visibility = ViewStates.Gone;
                layLegs.Visibility = ViewStates.Gone;
                layPV.Visibility = ViewStates.Gone;
                layTop.Visibility = ViewStates.Gone;
                layCP.Visibility = ViewStates.Gone;
                layDblReq.Visibility = ViewStates.Gone;
                layEagleReq.Visibility = ViewStates.Gone;
                layTP.Visibility = ViewStates.Gone;
                return new _PocketCalendarGoal
                {
                    Goal = GoalType.Eagle,
                    GoalDate = _goalDate,
                    PV = "N/A",
                    PersonallySponsored = "N/A",
                    PermoranceBonusLegs = "6",
                    PremierMembers = "5",
                    IBOsInBusiness = "N/A",
                    LegsAttendingFunction = "5",
                    MajorFunctionAttendance = "N/A",
                    EagleRequired = "N/A",
                    DoubleEagleRequired = "N/A"
                };
            }
            if (_goalType == GoalType.FourThousandPV)
            {
                layAttend.Visibility = ViewStates.Gone;
                layCI.Visibility = ViewStates.Gone;
                _view.FindViewById<TextView>(Resource.Id.lblEagleReq).Text = "Yes";
                layDblReq.Visibility = ViewStates.Gone;
                return new _PocketCalendarGoal
                {
                    Goal = GoalType.FourThousandPV,
                    GoalDate = _goalDate,
                    PV = "4,000+",
                    PersonallySponsored = "8-10",
                    PermoranceBonusLegs = "6-9",
                    PremierMembers = "9-20",
                    IBOsInBusiness = "50-70",
                    LegsAttendingFunction = "",
                    MajorFunctionAttendance = "25-30",
                    EagleRequired = "Yes",
                    DoubleEagleRequired = "N/A"
                };
            }
            if (_goalType == GoalType.Double_Eagle)
            {
                // Same hides as the Eagle branch except the Eagle-required row. That row stays
                // visible with whatever text the layout gives lblEagleReq, since this branch does
                // not set it.
                layPropective.Visibility = ViewStates.Gone;
                layPA.Visibility = ViewStates.Gone;
                layPermBonus.Visibility = ViewStates.Gone;
                layPC.Visibility = ViewStates.Gone;
                layTop.Visibility = ViewStates.Gone;
                layCP.Visibility = ViewStates.Gone;
                layLegs.Visibility = ViewStates.Gone;
                layPV.Visibility = ViewStates.Gone;
                layDblReq.Visibility = ViewStates.Gone;
                layTP.Visibility = ViewStates.Gone;
                return new _PocketCalendarGoal
                {
                    Goal = GoalType.Double_Eagle,
                    GoalDate = _goalDate,
                    PV = "N/A",
                    PersonallySponsored = "N/A",
                    PermoranceBonusLegs = "12",
                    PremierMembers = "10",
                    IBOsInBusiness = "N/A",
                    LegsAttendingFunction = "10",
                    MajorFunctionAttendance = "N/A",
                    EagleRequired = "Yes",
                    DoubleEagleRequired = "N/A"
                };
            }

            // These hides run for Silver, Ruby, Emerald, Diamond and any unmatched type, because
            // the earlier branches return before reaching here.
            layEagleReq.Visibility = ViewStates.Gone;
            layTP.Visibility = ViewStates.Gone;
            if (_goalType == GoalType.Silver)
            {
                return new _PocketCalendarGoal
                {
                    Goal = GoalType.Silver,
                    GoalDate = _goalDate,
                    PV = "7,500+",
                    PersonallySponsored = "12-15",
                    PermoranceBonusLegs = "8-12",
                    PremierMembers = "40-50",
                    IBOsInBusiness = "40-80",
                    LegsAttendingFunction = "6-12",
                    MajorFunctionAttendance = "40-80",
                    EagleRequired = "N/A",
                    DoubleEagleRequired = "Yes"
                };
            }
            if (_goalType == GoalType.Ruby)
            {
                return new _PocketCalendarGoal
                {
                    Goal = GoalType.Ruby,
                    GoalDate = _goalDate,
                    PV = "15,000+",
                    PersonallySponsored = "15-20",
                    PermoranceBonusLegs = "12-15",
                    PremierMembers = "50-60",
                    IBOsInBusiness = "80-100",
                    LegsAttendingFunction = "12-15",
                    MajorFunctionAttendance = "80-100",
                    EagleRequired = "N/A",
                    DoubleEagleRequired = "Yes"
                };
            }
            if (_goalType == GoalType.Emerald)
            {
                return new _PocketCalendarGoal
                {
                    Goal = GoalType.Emerald,
                    GoalDate = _goalDate,
                    PV = "7,500-23,000",
                    PersonallySponsored = "20+",
                    PermoranceBonusLegs = "16-20",
                    PremierMembers = "120-210",
                    IBOsInBusiness = "100+",
                    LegsAttendingFunction = "15-20",
                    MajorFunctionAttendance = "160-280",
                    EagleRequired = "N/A",
                    DoubleEagleRequired = "Yes"
                };
            }

            if (_goalType == GoalType.Diamond)
            {
                return new _PocketCalendarGoal
                {
                    Goal = GoalType.Diamond,
                    GoalDate = _goalDate,
                    PV = "7,500-23,000",
                    PersonallySponsored = "20+",
                    PermoranceBonusLegs = "16-21",
                    PremierMembers = "210-375",
                    IBOsInBusiness = "100+",
                    LegsAttendingFunction = "15-20",
                    MajorFunctionAttendance = "280-500",
                    EagleRequired = "N/A",
                    DoubleEagleRequired = "Yes"
                };
            }

            // Returned for a goal type that none of the branches matched. Only the Eagle-required
            // and threshold rows have been hidden by then.
            return new _PocketCalendarGoal();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Reading from Arguments instead of the fields means a fragment rebuilt by the
            // framework shows the same goal it had before.
            _goalType = (GoalType)Arguments.GetInt("goalType");
            _goalDate = Arguments.GetString("goalDate");
            _inflater = inflater;
            _view = inflater.Inflate(Resource.Layout.frag_Pocketcalendar_GoalDetail, container, false);
            _view.FindViewById<TextView>(Resource.Id.lblDate).Click += frag_PocketCalendar_GoalDetail_setDate_Click;
            _layDetails = _view.FindViewById<LinearLayout>(Resource.Id.layDetails);
            // _txtDateGoal must be set before setDetails runs, because setDetails writes the goal
            // date into it.
            _txtDateGoal = _view.FindViewById<TextView>(Resource.Id.lblDate);

            _pocketCalendarSettings.Current_IsViewing = ViewingTypeOf_PocketCalendar.Details;
            setDetails();
            _view.FindViewById<TextView>(Resource.Id.lblNote).Text = "Note:" + System.Environment.NewLine +
                "The above parameters are aimed at an ideal business size. These are guidelines and not meant as absolutes. No one can guarantee that these numbers will work for you. We do hope, however, that these goals will help you build a strong and profitable business.";
            // Runs last, after every label has its text, and only recolours direct children of
            // layDetails.
            setTextColor(_layDetails);
            return _view;
        }

        private void setDetails()
        {
            // The returned goal also drives the title. For example, GoalType.Double_Eagle gives
            // the title text "Double_Eagle", taken from the enum member name.
            _ViewingGoal_Details = getGoalRow();
            // A failed cast or any error from swapTitleText is swallowed, so the details still
            // fill in and only the title stays unchanged.
            try
            {
                ((PocketCalendarActivity)Activity).swapTitleText(_ViewingGoal_Details.Goal.ToString());
            }
            catch { }
            // This may be the placeholder prompt passed in by the list screen and not a real date.
            _txtDateGoal.Text = _ViewingGoal_Details.GoalDate;
            _view.FindViewById<TextView>(Resource.Id.lblPV).Text = _ViewingGoal_Details.PV.ToString();
            _view.FindViewById<TextView>(Resource.Id.lblPersonallySponsoredProspective).Text = _ViewingGoal_Details.PersonallySponsored.ToString();
            _view.FindViewById<TextView>(Resource.Id.lblPR).Text = _ViewingGoal_Details.PermoranceBonusLegs.ToString();
            _view.FindViewById<TextView>(Resource.Id.lblPVPro).Text = _ViewingGoal_Details.PremierMembers.ToString();
            _view.FindViewById<TextView>(Resource.Id.lblOverall).Text = _ViewingGoal_Details.IBOsInBusiness.ToString();
            _view.FindViewById<TextView>(Resource.Id.lblLegs).Text = _ViewingGoal_Details.LegsAttendingFunction.ToString();
            _view.FindViewById<TextView>(Resource.Id.lblAttend).Text = _ViewingGoal_Details.MajorFunctionAttendance.ToString();
            _view.FindViewById<TextView>(Resource.Id.lblDblReq).Text = _ViewingGoal_Details.DoubleEagleRequired.ToString();
        }

        /// <summary>
        /// Checks only direct LinearLayout children of the given layout, and only their direct
        /// TextView children. The exact-type test skips subclasses such as Button. Empty rows get a
        /// light gray background. Any exception is written to the console, and the remaining
        /// children are left unchanged.
        /// </summary>
        public void setTextColor(LinearLayout layout)
        {
            try
            {
                for (int i = 0; i < layout.ChildCount; i++)
                {
                    View view = layout.GetChildAt(i);
                    if (view.GetType() == typeof(LinearLayout))
                    {
                        LinearLayout lay = (LinearLayout)view;
                        if (lay.ChildCount == 0)
                        {
                            lay.SetBackgroundColor(Color.LightGray);
                        }
                        for (int j = 0; j < lay.ChildCount; j++)
                        {
                            Android.Views.View view1 = lay.GetChildAt(j);

                            if (view1.GetType() == typeof(TextView))
                            {
                                ((TextView)view1).SetTextColor(Color.Black);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                System.Console.Write(ex);
            }
        }


        private void frag_PocketCalendar_GoalDetail_setDate_Click(object sender, System.EventArgs e)
        {
            showDateDialog();
        }

        /// <summary>
        /// Saves the date first and then updates the label. The saved string follows the current
        /// culture's short date pattern. The label is always month/day/year with no zero padding,
        /// so month 3, day 5 shows as 3/5/ followed by the year.
        /// </summary>
        private void updateDate()
        {
            Goal_UpdateStartingPoint(MasterClass._settingsHandler.LoginSettings.IBO, (int)_goalType, _workingStartDate.ToShortDateString());
            _txtDateGoal.Text = _workingStartDate.Month + "/" + _workingStartDate.Day + "/" + _workingStartDate.Year;
        }

        public void Goal_UpdateStartingPoint(long lngIBO, int lngGoalType, string strGoalDate)
        {
            // Passes the login's IBO number, the goal type as an int and the date string to the
            // database helper. Nothing else is written here.
            MasterClass._sqlLite.DB_InsertOrUpdate_PocketCalendar_Goal(lngIBO, lngGoalType, strGoalDate);
        }

        private void showDateDialog()
        {
            // The dialog opens on today's date, not the saved goal date. Month - 1 converts .NET's
            // 1-based month to the picker's 0-based month. The listener is null, so the Set
            // button's handler is the only place the picked date is read.
            Android.App.DatePickerDialog dialog = new Android.App.DatePickerDialog(Activity, (IOnDateSetListener)null, DateTime.Now.Year, DateTime.Now.Month - 1, DateTime.Now.Day);

            dialog.SetButton((int)DialogButtonType.Positive, "Set", (o, args) =>
            {
                // The time is set to midnight, so only the chosen day matters.
                _workingStartDate = new System.DateTime(dialog.DatePicker.DateTime.Year, dialog.DatePicker.DateTime.Month, dialog.DatePicker.DateTime.Day, 0, 0, 0);
                updateDate();
            });
            // Cancel closes the dialog without touching _workingStartDate or the database.
            dialog.SetButton((int)DialogButtonType.Negative, "Cancel", (o, args) => { dialog.Dismiss(); });
            dialog.Show();
        }
    }
}
