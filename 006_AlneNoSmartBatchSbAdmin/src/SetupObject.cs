using System;
using AlneNo.SmartBatch.Data;


namespace AlneNo.SmartBatch.SbAdmin
{

  /// <summary>
  /// Used by wizards to create objects from defaults.
  /// </summary>
  internal class SetupObject
  {
    #region Methods

    #region DependsFill(appName, name, desc, type, objectName, objectType)
    /// <summary>
    /// Creates a dependency filled with default values.
    /// </summary>
    /// <param name="appName">Name of the AppName</param>
    /// <param name="name">Name of the Dependency</param>
    /// <param name="desc">Description of the Dependency</param>
    /// <param name="type">Dependency Type</param>
    /// <param name="objectName">Operation Name for the Dependency</param>
    /// <param name="objectType">Operation Type for the Dependency</param>
    internal static DependencyData DependsFill(string appName,
                                          string name,
                                          string desc,
                                          DependencyTypes type,
                                          string objectName,
                                          string objectType)
    {
      // Every field is set explicitly so the wizard never depends on the defaults of the data
      // class; only name, application, description, type and operation come from the caller.
      DependencyData dep = new DependencyData();

      dep.Name = name;
      dep.AppName = appName;
      dep.Description = desc;
      dep.DependencyType = type;
      dep.CheckSubDirs = false;
      dep.CompObjectName = "<none>";
      dep.CompObjectType = "<none>";
      dep.Condition = DependencyFileCondition.Exists;
      dep.ContinueAfterTimeout = false;
      dep.DirFilter = System.IO.NotifyFilters.Size;
      dep.DirName = "";
      dep.DotNetAssembly = "";
      dep.DotNetMethod = "";
      dep.DotNetType = "";
      dep.Enabled = true;
      dep.FileAttribute = FileSetting.ReadOnly;
      dep.FileString = "";
      dep.FileUseRegEx = false;
      dep.NewName = "";
      dep.ObjectName = objectName;
      dep.ObjectType = objectType;
      dep.ParamName = "";
      dep.SearchSpec = false;
      // Zero timeout and zero waits mean the dependency adds no delay before or after its check.
      dep.TimeoutMinutes = 0;
      dep.WaitAfter = 0;
      dep.WaitBefore = 0;

      return dep;
    }
    #endregion

    #region ScheduleFill(appName, schedName, desc, startTime, freqInterval, freqType)
    /// <summary>
    /// Creates a schedule filled with default values.
    /// </summary>
    /// <param name="appName">Name of the AppName</param>
    /// <param name="schedName">Name of the Schedule</param>
    /// <param name="desc">Description of the Schedule</param>
    /// <param name="startTime">Start time of the Schedule</param>
    /// <param name="freqInterval">Frequency interval</param>
    /// <param name="freqType">Frequency type</param>
    internal static ScheduleData ScheduleFill(string appName, string schedName, string desc, DateTime startTime, int freqInterval, ScheduleTypes freqType)
    {
      // Only name, description, application, start time and frequency come from the caller;
      // everything else gets a fixed default.
      ScheduleData schedule = new ScheduleData();

      schedule.SchedName = schedName;
      schedule.Description = desc;
      schedule.AppName = appName;
      schedule.StartTime = startTime;
      schedule.FreqInterval = freqInterval;
      schedule.FrequencyType = freqType;
      // The active period spans from LowDate to HighDate, so the schedule is never limited by a
      // start or end date.
      schedule.DurStartDate = ScheduleData.LowDate;
      schedule.DurEndDate = ScheduleData.HighDate;
      schedule.Enabled = true;
      schedule.NewSchedName = "";
      // Zero day-of-month and zero minute frequency leave those recurrence options unused for the
      // schedule types set here.
      schedule.DayOfMonth = 0;
      schedule.ScheduleStartup = ScheduleStartupOptions.NoNoLoop;
      schedule.FreqMinutes = 0;
      schedule.EndTime = ScheduleData.HighDate;
      schedule.RunBetween = ScheduleRecurringOptions.AlwaysRun;
      schedule.FromTime = ScheduleRecurringTime.StartTime;
      schedule.Status = 0;
      
      return schedule;
    }
    #endregion


    #endregion


  }
}
