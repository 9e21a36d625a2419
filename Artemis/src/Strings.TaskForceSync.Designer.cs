namespace Artemis
{
    using Garsalin;
    using System;
    using System.Globalization;
    using System.Resources;
    
    
    public partial class Strings : StringTableBase
    {
        
        public static string TaskForceSync_GetUpdatesDeniedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_GetUpdatesDeniedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_GetUpdatesDeniedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_GetUpdatesDeniedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_GetUpdatesFailed
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_GetUpdatesFailed");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_GetUpdatesFailed;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_GetUpdatesFailed", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_GetUpdatesFailedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_GetUpdatesFailedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_GetUpdatesFailedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_GetUpdatesFailedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_NewTask_Due
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_NewTask_Due");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_NewTask_Due;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_NewTask_Due", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_NewTask_DueDetails
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_NewTask_DueDetails");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_NewTask_DueDetails;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_NewTask_DueDetails", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_NewTask_Estimate
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_NewTask_Estimate");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_NewTask_Estimate;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_NewTask_Estimate", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_NewTask_EstimateDetails
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_NewTask_EstimateDetails");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_NewTask_EstimateDetails;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_NewTask_EstimateDetails", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_OpenTaskForce
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_OpenTaskForce");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_OpenTaskForce;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_OpenTaskForce", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_Restored
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_Restored");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_Restored;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_Restored", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_RestoredMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_RestoredMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_RestoredMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_RestoredMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendCustomFieldsDenied
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendCustomFieldsDenied");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendCustomFieldsDenied;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendCustomFieldsDenied", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendCustomFieldsDeniedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendCustomFieldsDeniedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendCustomFieldsDeniedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendCustomFieldsDeniedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendCustomFieldsFailed
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendCustomFieldsFailed");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendCustomFieldsFailed;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendCustomFieldsFailed", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendCustomFieldsFailedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendCustomFieldsFailedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendCustomFieldsFailedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendCustomFieldsFailedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendingChanges
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendingChanges");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendingChanges;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendingChanges", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendSomeCustomFieldsDenied
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendSomeCustomFieldsDenied");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendSomeCustomFieldsDenied;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendSomeCustomFieldsDenied", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendSomeCustomFieldsDeniedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendSomeCustomFieldsDeniedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendSomeCustomFieldsDeniedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendSomeCustomFieldsDeniedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendSomeTasksDenied
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendSomeTasksDenied");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendSomeTasksDenied;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendSomeTasksDenied", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendSomeTasksDeniedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendSomeTasksDeniedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendSomeTasksDeniedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendSomeTasksDeniedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendSomeTimesDenied
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendSomeTimesDenied");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendSomeTimesDenied;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendSomeTimesDenied", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendSomeTimesDeniedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendSomeTimesDeniedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendSomeTimesDeniedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendSomeTimesDeniedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendTasksDenied
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendTasksDenied");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendTasksDenied;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendTasksDenied", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendTasksDeniedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendTasksDeniedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendTasksDeniedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendTasksDeniedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendTasksFailed
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendTasksFailed");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendTasksFailed;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendTasksFailed", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendTasksFailedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendTasksFailedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendTasksFailedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendTasksFailedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendTimesDenied
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendTimesDenied");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendTimesDenied;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendTimesDenied", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendTimesDeniedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendTimesDeniedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendTimesDeniedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendTimesDeniedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendTimesFailed
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendTimesFailed");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendTimesFailed;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendTimesFailed", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SendTimesFailedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SendTimesFailedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SendTimesFailedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SendTimesFailedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SubmitCustomFieldsDenied
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SubmitCustomFieldsDenied");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SubmitCustomFieldsDenied;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SubmitCustomFieldsDenied", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SubmitCustomFieldsDeniedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SubmitCustomFieldsDeniedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SubmitCustomFieldsDeniedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SubmitCustomFieldsDeniedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SubmitFailed
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SubmitFailed");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SubmitFailed;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SubmitFailed", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SubmitFailedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SubmitFailedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SubmitFailedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SubmitFailedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SubmitSomeCustomFieldsDenied
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SubmitSomeCustomFieldsDenied");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SubmitSomeCustomFieldsDenied;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SubmitSomeCustomFieldsDenied", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SubmitSomeCustomFieldsDeniedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SubmitSomeCustomFieldsDeniedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SubmitSomeCustomFieldsDeniedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SubmitSomeCustomFieldsDeniedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SubmitSomeTasksDenied
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SubmitSomeTasksDenied");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SubmitSomeTasksDenied;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SubmitSomeTasksDenied", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SubmitSomeTasksDeniedMessage
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SubmitSomeTasksDeniedMessage");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SubmitSomeTasksDeniedMessage;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SubmitSomeTasksDeniedMessage", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        
        public static string TaskForceSync_SubmitSomeTimesDenied
        {
            get
            {
                string result = null;
                if ((Culture != null))
                {
                    if (Garsalin.StringTableBase.DynamicCultures.ContainsKey(Culture))
                    {
                        try
                        {
                            result = Garsalin.StringTableBase.DynamicCultures[Culture].GetString("TaskForceSync_SubmitSomeTimesDenied");
                        }
                        catch
                        {
                        }
                    }
                }
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                result = Artemis.Localization.Strings.TaskForceSync_SubmitSomeTimesDenied;
                if (((result != null) 
                            && (string.IsNullOrEmpty(result.Trim()) != true)))
                {
                    return result;
                }
                return Localization.Strings.ResourceManager.GetString("TaskForceSync_SubmitSomeTimesDenied", System.Globalization.CultureInfo.InvariantCulture);
            }
        }
    }
}
