namespace Artemis {
    using System;
    using Garsalin;
    
    
    public partial class Strings : StringTableBase {
        
        public static string Stopwatch_Context_ShowTaskList {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("Stopwatch_Context_ShowTaskList");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.Stopwatch_Context_ShowTaskList;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("Stopwatch_Context_ShowTaskList", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string Stopwatch_Icon_ToolTip {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("Stopwatch_Icon_ToolTip");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.Stopwatch_Icon_ToolTip;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("Stopwatch_Icon_ToolTip", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string Stopwatch_Select_ToolTip {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("Stopwatch_Select_ToolTip");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.Stopwatch_Select_ToolTip;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("Stopwatch_Select_ToolTip", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string Stopwatch_Stop_ToolTip {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("Stopwatch_Stop_ToolTip");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.Stopwatch_Stop_ToolTip;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("Stopwatch_Stop_ToolTip", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string Stopwatch_Task_ToolTip {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("Stopwatch_Task_ToolTip");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.Stopwatch_Task_ToolTip;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("Stopwatch_Task_ToolTip", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string StopwatchDisplay_0 {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("StopwatchDisplay_0");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.StopwatchDisplay_0;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("StopwatchDisplay_0", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string StopwatchDisplay_1 {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("StopwatchDisplay_1");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.StopwatchDisplay_1;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("StopwatchDisplay_1", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string StopwatchDisplay_2 {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("StopwatchDisplay_2");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.StopwatchDisplay_2;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("StopwatchDisplay_2", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string StopwatchDisplay_3 {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("StopwatchDisplay_3");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.StopwatchDisplay_3;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("StopwatchDisplay_3", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string StopwatchDisplay_4 {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("StopwatchDisplay_4");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.StopwatchDisplay_4;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("StopwatchDisplay_4", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string StopwatchDisplay_5 {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("StopwatchDisplay_5");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.StopwatchDisplay_5;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("StopwatchDisplay_5", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string StopwatchDisplay_6 {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("StopwatchDisplay_6");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.StopwatchDisplay_6;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("StopwatchDisplay_6", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_Caption {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_Caption");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_Caption;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_Caption", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_CustomFields {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_CustomFields");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_CustomFields;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_CustomFields", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_Instructions {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_Instructions");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_Instructions;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_Instructions", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_NoUnsubmittedItems {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_NoUnsubmittedItems");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_NoUnsubmittedItems;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_NoUnsubmittedItems", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_NoUnsubmittedItemsMessage {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_NoUnsubmittedItemsMessage");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_NoUnsubmittedItemsMessage;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_NoUnsubmittedItemsMessage", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_ScanningDatabase {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_ScanningDatabase");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_ScanningDatabase;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_ScanningDatabase", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_ScanningDatabaseMessage {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_ScanningDatabaseMessage");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_ScanningDatabaseMessage;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_ScanningDatabaseMessage", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_SelectAllCustomFields {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_SelectAllCustomFields");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_SelectAllCustomFields;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_SelectAllCustomFields", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_SelectAllItems {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_SelectAllItems");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_SelectAllItems;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_SelectAllItems", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_SelectAllTasks {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_SelectAllTasks");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_SelectAllTasks;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_SelectAllTasks", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_SelectAllTimeSegments {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_SelectAllTimeSegments");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_SelectAllTimeSegments;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_SelectAllTimeSegments", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_SelectRequiredTasks {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_SelectRequiredTasks");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_SelectRequiredTasks;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_SelectRequiredTasks", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_SelectRequiredTasksMessage {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_SelectRequiredTasksMessage");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_SelectRequiredTasksMessage;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_SelectRequiredTasksMessage", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_Tasks {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_Tasks");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_Tasks;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_Tasks", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SubmitToTaskForceDialog_TimeSegments {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SubmitToTaskForceDialog_TimeSegments");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SubmitToTaskForceDialog_TimeSegments;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SubmitToTaskForceDialog_TimeSegments", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string Summary_Caption {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("Summary_Caption");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.Summary_Caption;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("Summary_Caption", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string Summary_PrintDescription {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("Summary_PrintDescription");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.Summary_PrintDescription;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("Summary_PrintDescription", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string Summary_TotalDays {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("Summary_TotalDays");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.Summary_TotalDays;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("Summary_TotalDays", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string Summary_TotalDistinctValues {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("Summary_TotalDistinctValues");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.Summary_TotalDistinctValues;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("Summary_TotalDistinctValues", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string Summary_TotalTasks {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("Summary_TotalTasks");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.Summary_TotalTasks;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("Summary_TotalTasks", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string Summary_TotalTimeSegments {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("Summary_TotalTimeSegments");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.Summary_TotalTimeSegments;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("Summary_TotalTimeSegments", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SyncOptionsDialog_Caption {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SyncOptionsDialog_Caption");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SyncOptionsDialog_Caption;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SyncOptionsDialog_Caption", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SyncOptionsDialog_RemoteDelete {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SyncOptionsDialog_RemoteDelete");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SyncOptionsDialog_RemoteDelete;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SyncOptionsDialog_RemoteDelete", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SyncOptionsDialog_RemoteDeleteInstructions {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SyncOptionsDialog_RemoteDeleteInstructions");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SyncOptionsDialog_RemoteDeleteInstructions;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SyncOptionsDialog_RemoteDeleteInstructions", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SyncOptionsDialog_RemotelyDeleteCustomFields {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SyncOptionsDialog_RemotelyDeleteCustomFields");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SyncOptionsDialog_RemotelyDeleteCustomFields;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SyncOptionsDialog_RemotelyDeleteCustomFields", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SyncOptionsDialog_RemotelyDeleteTasks {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SyncOptionsDialog_RemotelyDeleteTasks");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SyncOptionsDialog_RemotelyDeleteTasks;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SyncOptionsDialog_RemotelyDeleteTasks", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
        
        public static string SyncOptionsDialog_RemotelyDeleteTimes {
            get {
				string result = null;
	
				if (Culture != null)
				{
					if (StringTableBase.DynamicCultures.ContainsKey(Culture))
					{
						try
						{
							result = StringTableBase.DynamicCultures[Culture].GetString("SyncOptionsDialog_RemotelyDeleteTimes");
						} 
						catch (Exception e)
						{}
					}
				}
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				result = Artemis.Localization.Strings.SyncOptionsDialog_RemotelyDeleteTimes;
				
				if (result != null && !string.IsNullOrEmpty(result.Trim()))
				{
					return result;
				}
				
				return global::Artemis.Localization.Strings.ResourceManager.GetString("SyncOptionsDialog_RemotelyDeleteTimes", System.Globalization.CultureInfo.InvariantCulture);
			}
		
        }
    }
}
