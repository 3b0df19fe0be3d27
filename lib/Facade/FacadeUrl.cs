using System;

namespace AlneNo.SmartBatch.Facade
{
	/// <summary>
	/// The names the executive server serves its facades under; several name one facade.
	/// </summary>
	public enum FacadeUrl
	{
		// Application groups
		Default, ApplicationGroups, Application, SB32,
		// Parameters
		Params, Parameters, Parameter, PARAMETER, Param, ParameterFacade,
		// Parameter groups
		ParameterGroups, ParameterGroup, ParamGroups, ParameterGroupFacade,
		// Operations
		Operations, Operation, OPERATION, OperationFacade, OPERATION_URL,
		// Steps
		Steps, Step, STEP, STEP_URL, StepOperationItem,
		// Jobs
		Jobs, Job, JOB, JOB_URL, JobItem,
		// Schedules
		Schedules, Schedule, SCHEDULE,
		// Operators
		Operators, Operator, OPERATOR,
		// Alert lists
		AlertLists, AlertFacade, ALERT,
		// Computer groups
		ComputerGroups, ComputerGroup, COMPUTER_GROUP, ComputerGroupFacade, ComputerGroupUrl,
		// Dependencies
		Dependency, Dependencies,
		// Files of a computer
		FileData, File, Data, IFileData,
		// Security
		UserRoles, SecurityAccess, Security,
		UserObjectAccess,
		// Processes of a computer
		ProcessManager,
		Runbooks,
		History,
		Notifications, Notification,
		NotifyConfigs,
		ServerSettings
	}
}
