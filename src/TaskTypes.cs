namespace WebFill
{
	/// <summary>
	/// 刷新任务状态，TaskInfo从工作线程中调用
	/// </summary>
	public delegate void RefreshTaskStatusDelegate(long id);
	/// <summary>
	/// 增加任务的详细信息
	/// </summary>
	public delegate void RefreshTaskDetailsDelegate(DetailInfo info);
	/// <summary>
	/// 播放任务的提示声音
	/// </summary>
	public delegate void PlayAlertDelegate(TaskInfo task);
	/// <summary>
	/// 写日志
	/// </summary>
	public delegate void WriteLogDelegate(string log);

	/// <summary>
	/// 任务状态，MainForm.RefreshTaskStatus按值减一取颜色和文字
	/// </summary>
	public enum TaskStatus
	{
		New=1,		//新任务
		Trying,		//连接中
		Running,	//运行中
		Stopped,	//停止
		Finished,	//已完成
		Removed,	//已删除
		Errored		//出错
	}

	/// <summary>
	/// 任务执行方式：立即、手动、计划
	/// </summary>
	public enum TaskExecuteWay
	{
		Immediately,
		Mannually,
		Plan
	}

	/// <summary>
	/// 表单的状态
	/// </summary>
	public enum TableStatus
	{
		New
	}
}
