/** 
 * 全局任务类型
 */
public enum GLOBALTaskType
{
    /// <summary>
    /// The task-type codes are fixed from 1 to 3.
    /// </summary>
    ALLIANCE_QUEST = 1,     // 联盟任务
    PERSONAL_QUEST = 2,     // 个人任务
    VIP_QUEST = 3,          // VIP任务
}
