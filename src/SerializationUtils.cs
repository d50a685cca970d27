/*
 * Converts a StoreObject of tasks and settings to and from an indented XML document, with UTF-8
 * byte wrappers over the string form. Writing builds a "tasks" root holding one "tasks_item"
 * element, with a "task" child per task, followed by a "settings" element. Reading selects the
 * same paths back and recreates each action by reflection from its stored assembly-qualified type
 * name. Enums are stored as integers, booleans as their ToString text and dates in a fixed
 * "yyyy.MM.dd HH:mm:ss" pattern, so writer and reader must change together. StoreObject and
 * SettingsInfo are the plain containers passed through.
 */
namespace SytaVik
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Reflection;
    using global::System.Text;
    using global::System.Xml;

    public class SerializationUtils
    {
        #region Binary
        /// <summary>
        /// The byte form is only the UTF-8 encoding of the XML text, so Deserialize expects bytes
        /// produced this way.
        /// </summary>
        public static byte[] Serialize(StoreObject storeObject) {
            string xml = XMLSerialize(storeObject);
            return Encoding.UTF8.GetBytes(xml);
        }

        public static StoreObject Deserialize(byte[] bytes) {
            string xml = Encoding.UTF8.GetString(bytes);
            return XMLDeserialize(xml);
        }
        #endregion

        #region XML
        public static string XMLSerialize(StoreObject storeObject) {
            XmlDocument doc = new XmlDocument();
            // The reader's paths "tasks/tasks_item/task" and "tasks/settings" depend on this root
            // name and on the child names below.
            XmlElement mainElement = doc.CreateElement("tasks");

            XmlElement tasksElement = CreateTasksElement(storeObject, doc);
            mainElement.AppendChild(tasksElement);

            XmlElement settingsElement = CreateSettingsElement(storeObject, doc);
            mainElement.AppendChild(settingsElement);

            doc.AppendChild(mainElement);
            return ToIndentedString(doc);
        }

        public static StoreObject XMLDeserialize(string xml) {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            // A document without a tasks/settings element fails here, because the first node of
            // the empty selection is null.
            StoreObject so = new StoreObject { Tasks = GetTasksFromXml(doc), Settings = GetSettingsFromXml(doc) };
            return so;
        }
        #endregion


        #region Private methods
        /// <summary>
        /// Scalar task fields become attributes, while actions, weekdays, organizer and wipe data
        /// become child elements. Tasks, and each task's Actions, WeekDays, OrganizerInfo and
        /// WipeInfo, must be non-null for the loops and property reads to succeed.
        /// </summary>
        private static XmlElement CreateTasksElement(StoreObject storeObject, XmlDocument doc) {
            XmlElement tasksElement = doc.CreateElement("tasks_item");
            foreach (Task task in storeObject.Tasks) {
                XmlElement elTask = doc.CreateElement("task");
                elTask.SetAttribute("task_name", task.Name);
                // Enums are written as integers, so renumbering an enum's members changes the
                // meaning of previously saved files.
                elTask.SetAttribute("task_schedule_mode", ((int)task.ScheduleMode).ToString());
                elTask.SetAttribute("task_period_mode", ((int)task.PeriodMode).ToString());
                elTask.SetAttribute("task_hvalue_after", task.HValueAfter.ToString());
                elTask.SetAttribute("task_mvalue_after", task.MValueAfter.ToString());
                elTask.SetAttribute("task_hvalue_exact", task.HValueExact.ToString());
                elTask.SetAttribute("task_mvalue_exact", task.MValueExact.ToString());
                elTask.SetAttribute("task_hvalue_period", task.HValueInterval.ToString());
                elTask.SetAttribute("task_mvalue_period", task.MValueInterval.ToString());
                elTask.SetAttribute("task_warning_seconds", task.WarningSecondsAmount.ToString());
                // bool.ToString gives "True" or "False", which Convert.ToBoolean reads back.
                elTask.SetAttribute("task_warning_visibility_flag", task.WarningVisibilityFlag.ToString());
                elTask.SetAttribute("task_baloon_notification_flag", task.BaloonNotificationFlag.ToString());
                elTask.SetAttribute("task_is_warning_alreadyhadbeenopened", task.IsWarningAlreadyHasBeenOpened.ToString());
                elTask.SetAttribute("task_is_warningabortpending", task.IsWarningAbortPending.ToString());
                elTask.SetAttribute("task_isactive", task.IsActive.ToString());
                // The pattern drops fractions of a second, so a reloaded date can be earlier than
                // the saved one by less than a second. Each colon is the current culture's time
                // separator, both here and in the reader's ParseExact with a null provider.
                elTask.SetAttribute("task_activation_date", task.ActivationDate.ToString("yyyy.MM.dd HH:mm:ss"));
                elTask.SetAttribute("task_execution_step", ((int)task.TaskExecutionStep).ToString());
                // A missing date is written as the literal "none", which the reader matches after
                // trimming and lowercasing.
                elTask.SetAttribute("task_last_time_executed", task.LastExecutionDate.HasValue ? task.LastExecutionDate.Value.ToString("yyyy.MM.dd HH:mm:ss") : "none");
                elTask.SetAttribute("task_next_time_to_be_executed", task.NextExecutionDate.HasValue ? task.NextExecutionDate.Value.ToString("yyyy.MM.dd HH:mm:ss") : "none");
                XmlElement eActions = doc.CreateElement("actions");
                foreach (ActionBase action in task.Actions) {
                    XmlElement eType = doc.CreateElement("type");
                    // Only the action's type is saved, not its state; the reader rebuilds it
                    // through a parameterless constructor followed by Init.
                    eType.InnerText = action.GetType().AssemblyQualifiedName;
                    eActions.AppendChild(eType);
                }
                elTask.AppendChild(eActions);
                XmlElement eWeekDays = doc.CreateElement("weekdays");
                foreach (DayOfWeek weekDay in task.WeekDays) {
                    XmlElement eDay = doc.CreateElement("weekday");
                    // DayOfWeek values are stored as integers, Sunday being 0 and Saturday 6.
                    eDay.InnerText = ((int)weekDay).ToString();
                    eWeekDays.AppendChild(eDay);
                }
                elTask.AppendChild(eWeekDays);
                XmlElement eOrganizer = doc.CreateElement("organizer");
                eOrganizer.SetAttribute("remind_about_text", task.OrganizerInfo.RemindAboutText);
                eOrganizer.SetAttribute("sound_mode", ((int)task.OrganizerInfo.SoundMode).ToString());
                eOrganizer.SetAttribute("standard_sound_index", task.OrganizerInfo.StandardSoundIndex.ToString());
                eOrganizer.SetAttribute("custom_sound_filepath", task.OrganizerInfo.CustomSoundFileName);
                eOrganizer.SetAttribute("sound_repeat_amount", task.OrganizerInfo.SoundRepeatAmount.ToString());
                eOrganizer.SetAttribute("pause_minutes", task.OrganizerInfo.PauseMinutes.ToString());
                eOrganizer.SetAttribute("pause_seconds", task.OrganizerInfo.PauseSeconds.ToString());
                elTask.AppendChild(eOrganizer);
                XmlElement eWipe = doc.CreateElement("wipe");
                XmlElement eWipeEntry;
                // The passes count is saved as is; the reader clamps it to the range 1 to 10.
                eWipe.SetAttribute("passes", task.WipeInfo.PassesNumber.ToString());
                XmlElement eWipeEntries = doc.CreateElement("entries");
                foreach (WipeEntry we in task.WipeInfo.WipeEntries) {
                    eWipeEntry = doc.CreateElement("entry");
                    eWipeEntry.SetAttribute("filesystementry_type", ((int)we.FileSystemEntryType).ToString());
                    eWipeEntry.SetAttribute("path", we.Path);
                    eWipeEntries.AppendChild(eWipeEntry);
                }
                XmlElement eWipeDrives = doc.CreateElement("drives");
                foreach (string drive in task.WipeInfo.WipeDrives) {
                    XmlElement eWipeDrive = doc.CreateElement("drive");
                    eWipeDrive.InnerText = drive;
                    eWipeDrives.AppendChild(eWipeDrive);
                }
                eWipe.AppendChild(eWipeEntries);
                eWipe.AppendChild(eWipeDrives);
                elTask.AppendChild(eWipe);
                tasksElement.AppendChild(elTask);
            }
            return tasksElement;
        }

        /// <summary>
        /// Every scalar task and organizer attribute is required: a missing one makes its
        /// Attributes lookup null, and the read throws. The wipe passes count is the only value
        /// with a fallback.
        /// </summary>
        private static List<Task> GetTasksFromXml(XmlDocument doc) {
            List<Task> tasks = new List<Task>();
            XmlNodeList taskNodes = doc.SelectNodes("tasks/tasks_item/task");
            foreach (XmlNode taskNode in taskNodes) {
                Task task = new Task();
                task.Name = taskNode.Attributes["task_name"].Value;
                // Casting an integer with no matching enum member gives an undefined enum value
                // rather than an error.
                task.ScheduleMode = (ScheduleMode)Convert.ToInt32(taskNode.Attributes["task_schedule_mode"].Value);
                task.PeriodMode = (PeriodMode)Convert.ToInt32(taskNode.Attributes["task_period_mode"].Value);
                task.HValueAfter = Convert.ToInt32(taskNode.Attributes["task_hvalue_after"].Value);
                task.MValueAfter = Convert.ToInt32(taskNode.Attributes["task_mvalue_after"].Value);
                task.HValueExact = Convert.ToInt32(taskNode.Attributes["task_hvalue_exact"].Value);
                task.MValueExact = Convert.ToInt32(taskNode.Attributes["task_mvalue_exact"].Value);
                task.HValueInterval = Convert.ToInt32(taskNode.Attributes["task_hvalue_period"].Value);
                task.MValueInterval = Convert.ToInt32(taskNode.Attributes["task_mvalue_period"].Value);
                task.WarningSecondsAmount = Convert.ToInt32(taskNode.Attributes["task_warning_seconds"].Value);
                task.WarningVisibilityFlag = Convert.ToBoolean(taskNode.Attributes["task_warning_visibility_flag"].Value);
                task.BaloonNotificationFlag = Convert.ToBoolean(taskNode.Attributes["task_baloon_notification_flag"].Value);
                task.IsWarningAlreadyHasBeenOpened = Convert.ToBoolean(taskNode.Attributes["task_is_warning_alreadyhadbeenopened"].Value);
                task.IsWarningAbortPending = Convert.ToBoolean(taskNode.Attributes["task_is_warningabortpending"].Value);
                task.IsActive = Convert.ToBoolean(taskNode.Attributes["task_isactive"].Value);
                task.ActivationDate = DateTime.ParseExact(taskNode.Attributes["task_activation_date"].Value, "yyyy.MM.dd HH:mm:ss", null);
                task.TaskExecutionStep = (TaskExecutionStep)Convert.ToInt32(taskNode.Attributes["task_execution_step"].Value);

                string lastExecutionDate = taskNode.Attributes["task_last_time_executed"].Value;
                // Any text other than "none" must match the exact date pattern, or ParseExact
                // throws.
                task.LastExecutionDate = lastExecutionDate.Trim().ToLower() == "none".ToLower() ? null : new DateTime?(DateTime.ParseExact(lastExecutionDate, "yyyy.MM.dd HH:mm:ss", null));

                string nextExecutionDate = taskNode.Attributes["task_next_time_to_be_executed"].Value;
                task.NextExecutionDate = nextExecutionDate.Trim().ToLower() == "none".ToLower() ? null : new DateTime?(DateTime.ParseExact(nextExecutionDate, "yyyy.MM.dd HH:mm:ss", null));

                List<ActionBase> actions = new List<ActionBase>();
                XmlNodeList actionTypeNodes = taskNode.SelectNodes("actions/type");
                foreach (XmlNode actionTypeNode in actionTypeNodes) {
                    string actionTypeStr = actionTypeNode.InnerText;
                    // Type.GetType returns null for a name that cannot be resolved, and
                    // GetConstructor returns null for a type without a public parameterless
                    // constructor; either makes the following line throw.
                    Type actionType = Type.GetType(actionTypeStr);
                    ConstructorInfo ci = actionType.GetConstructor(new Type[0]);
                    ActionBase action = (ActionBase)ci.Invoke(new object[0]);
                    // The task is assigned before Init runs; at that point its scalar fields are
                    // filled, but its Actions, WeekDays, OrganizerInfo and WipeInfo are not yet
                    // set.
                    action.Task = task;
                    action.Init();
                    actions.Add(action);
                }
                task.Actions = actions;
                List<DayOfWeek> weekDays = new List<DayOfWeek>();
                XmlNodeList dayNodes = taskNode.SelectNodes("weekdays/weekday");
                foreach (XmlNode dayNode in dayNodes) {
                    DayOfWeek weekDay = (DayOfWeek)Convert.ToInt32(dayNode.InnerText);
                    weekDays.Add(weekDay);
                }
                task.WeekDays = weekDays;
                OrganizerInfo oi = new OrganizerInfo();
                // The first organizer child is required; without one the node is null and the
                // attribute reads throw.
                XmlNode organizerNode = taskNode.SelectNodes("organizer")[0];
                oi.RemindAboutText = organizerNode.Attributes["remind_about_text"].Value;
                oi.SoundMode = (SoundMode)Convert.ToInt32(organizerNode.Attributes["sound_mode"].Value);
                oi.StandardSoundIndex = Convert.ToInt32(organizerNode.Attributes["standard_sound_index"].Value);
                oi.CustomSoundFileName = organizerNode.Attributes["custom_sound_filepath"].Value;
                oi.SoundRepeatAmount = Convert.ToInt32(organizerNode.Attributes["sound_repeat_amount"].Value);
                oi.PauseMinutes = Convert.ToInt32(organizerNode.Attributes["pause_minutes"].Value);
                oi.PauseSeconds = Convert.ToInt32(organizerNode.Attributes["pause_seconds"].Value);
                task.OrganizerInfo = oi;
                WipeInfo wi = new WipeInfo();
                wi.WipeEntries = new List<WipeEntry>();
                try {
                    XmlNode wipeNode = taskNode.SelectNodes("wipe")[0];
                    wi.PassesNumber = Convert.ToInt32(wipeNode.Attributes["passes"].Value);
                    // Clamps the count to 1..10: a stored 0 becomes 1, 25 becomes 10, and 3 stays
                    // 3. The catch also covers a task with no wipe element.
                    wi.PassesNumber = wi.PassesNumber < 1 ? 1 : wi.PassesNumber;
                    wi.PassesNumber = wi.PassesNumber > 10 ? 10 : wi.PassesNumber;
                } catch { //default passes for tasks saved by earlier versions without these xml attributes
                    wi.PassesNumber = 1;
                }
                // Without a wipe element these selections are empty, so the task gets empty entry
                // and drive lists.
                XmlNodeList wipeEntryNodes = taskNode.SelectNodes("wipe/entries/entry");
                foreach (XmlNode wipeEntryNode in wipeEntryNodes) {
                    FileSystemEntryType entryType = (FileSystemEntryType)Convert.ToInt32(wipeEntryNode.Attributes["filesystementry_type"].Value);
                    string entryPath = wipeEntryNode.Attributes["path"].Value;
                    wi.WipeEntries.Add(new WipeEntry {
                        FileSystemEntryType = entryType,
                        Path = entryPath
                    });
                }
                wi.WipeDrives = new List<string>();
                XmlNodeList wipeDriveNodes = taskNode.SelectNodes("wipe/drives/drive");
                foreach (XmlNode wipeDriveNode in wipeDriveNodes) {
                    string wipeDrive = wipeDriveNode.InnerText;
                    wi.WipeDrives.Add(wipeDrive);
                }
                task.WipeInfo = wi;
                tasks.Add(task);
            }
            return tasks;
        }


        /// <summary>
        /// A null Settings writes an attribute-less settings element, which GetSettingsFromXml
        /// turns back into null.
        /// </summary>
        private static XmlElement CreateSettingsElement(StoreObject storeObject, XmlDocument doc) {
            XmlElement settingsEl = doc.CreateElement("settings");
            if (storeObject.Settings != null) {
                settingsEl.SetAttribute("run_on_startup", storeObject.Settings.RunOnStartup.ToString());
                settingsEl.SetAttribute("open_recent_tasks_on_startup", storeObject.Settings.OpenRecentTasksOnStartup.ToString());
                settingsEl.SetAttribute("confirm_task_delete", storeObject.Settings.ConfirmTaskDelete.ToString());
                settingsEl.SetAttribute("minimize_on_close", storeObject.Settings.MinimizeOnClose.ToString());
                settingsEl.SetAttribute("check_for_new_version_on_startup", storeObject.Settings.CheckForNewVersionOnStartup.ToString());
            }
            return settingsEl;
        }

        /// <summary>
        /// Returns null when the element has no attributes, mirroring the writer; otherwise each
        /// absent flag defaults to false.
        /// </summary>
        private static SettingsInfo GetSettingsFromXml(XmlDocument doc) {
            SettingsInfo si = null;
            XmlNode settingsEl = doc.SelectNodes("tasks/settings")[0];
            if (settingsEl.Attributes.Count > 0) {
                si = new SettingsInfo();
                si.RunOnStartup = ReadBool(settingsEl.Attributes["run_on_startup"]);
                si.OpenRecentTasksOnStartup = ReadBool(settingsEl.Attributes["open_recent_tasks_on_startup"]);
                si.ConfirmTaskDelete = ReadBool(settingsEl.Attributes["confirm_task_delete"]);
                si.MinimizeOnClose = ReadBool(settingsEl.Attributes["minimize_on_close"]);
                si.CheckForNewVersionOnStartup = ReadBool(settingsEl.Attributes["check_for_new_version_on_startup"]);
            }
            return si;
        }

        /// <summary>
        /// An absent attribute reads as false; a value that Convert.ToBoolean cannot parse throws a
        /// FormatException.
        /// </summary>
        private static bool ReadBool(XmlAttribute attribute) {
            return attribute != null && Convert.ToBoolean(attribute.Value);
        }

        /// <summary>
        /// The document is saved into memory through an indented UTF-8 writer and read back as
        /// text; the Seek is needed because saving leaves the stream position at the end.
        /// </summary>
        public static string ToIndentedString(XmlDocument doc) {
            MemoryStream ms = new MemoryStream();
            XmlTextWriter tw = new XmlTextWriter(ms, Encoding.UTF8);
            tw.Formatting = Formatting.Indented;
            doc.Save(tw);
            StreamReader sr = new StreamReader(ms, Encoding.UTF8);
            ms.Seek(0, SeekOrigin.Begin);
            return sr.ReadToEnd();
        }


        #endregion

    }

    /// <summary>
    /// Carries the task list and settings through serialization; Tasks must be non-null for
    /// writing, while Settings may be null.
    /// </summary>
    [Serializable]
    public class StoreObject
    {
        public List<Task> Tasks { get; set; }

        public SettingsInfo Settings { get; set; }
    }

    /// <summary>
    /// Each flag is written as a same-named attribute on the settings element and defaults to false
    /// on reading when absent.
    /// </summary>
    [Serializable]
    public class SettingsInfo
    {
        public bool RunOnStartup { get; set; }

        public bool OpenRecentTasksOnStartup { get; set; }

        public bool ConfirmTaskDelete { get; set; }

        public bool MinimizeOnClose { get; set; }

        public bool CheckForNewVersionOnStartup { get; set; }
    }
}
