namespace AlneNo.SmartBatch.SbAdmin
{
	/// <summary>
	/// The top nodes of one application group, kept in FrmMain.appGroupNodes by group name.
	/// </summary>
	public class NodeReference
	{
		public OperationNode operationNode;
		public StepNode stepNode;
		public JobNode jobNode;
		public ComputerGroupNode computerGroupNode;
		public DependencyNode dependencyNode;
		public ScheduleNode scheduleNode;
		public ParameterGroupNode parameterGroupNode;
		public ParameterNode parameterNode;
		public OperatorNode operatorNode;
		public AlertNode alertNode;
		public StatusNode statusNode;
		public HistoryNode historyNode;
		public StatusServerNode statusServerNode;
	}
}
