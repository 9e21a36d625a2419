namespace Artemis {
    using System;
    
    
    public partial class Strings : Garsalin.StringTableBase {


        public static string AwayDialog_Save {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("AwayDialog_Save");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.AwayDialog_Save;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("AwayDialog_Save", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string AwayDialog_TakeAMoment {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("AwayDialog_TakeAMoment");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.AwayDialog_TakeAMoment;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("AwayDialog_TakeAMoment", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string AwayDialog_WelcomeBack {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("AwayDialog_WelcomeBack");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.AwayDialog_WelcomeBack;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("AwayDialog_WelcomeBack", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string BetaWarning_Caption {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("BetaWarning_Caption");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.BetaWarning_Caption;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("BetaWarning_Caption", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string BetaWarning_Message {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("BetaWarning_Message");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.BetaWarning_Message;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("BetaWarning_Message", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Breakdown_Caption {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Breakdown_Caption");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Breakdown_Caption;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Breakdown_Caption", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Breakdown_PrintDescription {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Breakdown_PrintDescription");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Breakdown_PrintDescription;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Breakdown_PrintDescription", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string BreakTime_Caption {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("BreakTime_Caption");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.BreakTime_Caption;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("BreakTime_Caption", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string BreakTime_Message {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("BreakTime_Message");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.BreakTime_Message;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("BreakTime_Message", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Accept {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Accept");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Accept;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Accept", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Browse {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Browse");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Browse;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Browse", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Cancel {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Cancel");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Cancel;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Cancel", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Close {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Close");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Close;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Close", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Continue {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Continue");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Continue;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Continue", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Copy {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Copy");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Copy;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Copy", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Create {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Create");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Create;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Create", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Decline {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Decline");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Decline;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Decline", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Delete {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Delete");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Delete;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Delete", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_GiveUp {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_GiveUp");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_GiveUp;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_GiveUp", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Help {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Help");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Help;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Help", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Modify {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Modify");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Modify;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Modify", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_New {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_New");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_New;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_New", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_No {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_No");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_No;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_No", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_OK {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_OK");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_OK;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_OK", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Options {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Options");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Options;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Options", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Print {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Print");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Print;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Print", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Refresh {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Refresh");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Refresh;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Refresh", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Retry {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Retry");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Retry;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Retry", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Review {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Review");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Review;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Review", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Save {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Save");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Save;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Save", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Submit {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Submit");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Submit;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Submit", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string Button_Yes {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("Button_Yes");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.Button_Yes;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("Button_Yes", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string CalculateRateDialog_Caption {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("CalculateRateDialog_Caption");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.CalculateRateDialog_Caption;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("CalculateRateDialog_Caption", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string CalculateRateDialog_RateNotCalculable {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("CalculateRateDialog_RateNotCalculable");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.CalculateRateDialog_RateNotCalculable;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("CalculateRateDialog_RateNotCalculable", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string CalculateRateDialog_TimeConsidered {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("CalculateRateDialog_TimeConsidered");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.CalculateRateDialog_TimeConsidered;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("CalculateRateDialog_TimeConsidered", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string CalculateRateDialog_TimeConsideredRange {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("CalculateRateDialog_TimeConsideredRange");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.CalculateRateDialog_TimeConsideredRange;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("CalculateRateDialog_TimeConsideredRange", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string CalculateRateDialog_TimeConsideredTask {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("CalculateRateDialog_TimeConsideredTask");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.CalculateRateDialog_TimeConsideredTask;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("CalculateRateDialog_TimeConsideredTask", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string ChangeDatabasePassword_Caption {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("ChangeDatabasePassword_Caption");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.ChangeDatabasePassword_Caption;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("ChangeDatabasePassword_Caption", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string ChangeDatabasePassword_OldPassword {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("ChangeDatabasePassword_OldPassword");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.ChangeDatabasePassword_OldPassword;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("ChangeDatabasePassword_OldPassword", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string ChangeDatabasePassword_Remove {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("ChangeDatabasePassword_Remove");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.ChangeDatabasePassword_Remove;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("ChangeDatabasePassword_Remove", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string ChangeDatabasePassword_Set {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("ChangeDatabasePassword_Set");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.ChangeDatabasePassword_Set;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("ChangeDatabasePassword_Set", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string ChangeDatabasePassword_Success {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("ChangeDatabasePassword_Success");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.ChangeDatabasePassword_Success;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("ChangeDatabasePassword_Success", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string ChartChartLegendHeader {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("ChartChartLegendHeader");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.ChartChartLegendHeader;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("ChartChartLegendHeader", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public static string ChartNoDataMessage {
            get {
                string current = null;
                if (Culture != null && DynamicCultures.ContainsKey(Culture)) {
                    try {
                        current = DynamicCultures[Culture].GetString("ChartNoDataMessage");
                    } catch { /* Return the default culture below */ }
                }
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                current = Artemis.Localization.Strings.ChartNoDataMessage;
                if (current != null && !string.IsNullOrEmpty(current.Trim()))
                    return current;

                return Artemis.Localization.Strings.ResourceManager.GetString("ChartNoDataMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
