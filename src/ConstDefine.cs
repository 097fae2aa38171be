namespace com.think.data.function
{
    /// <summary>
    /// UpdateLastFunction passes a FunctionItem to the listener.
    /// </summary>
    public interface ILastFunctionUpdater
    {
        void UpdateLastFunction(FunctionItem item);
    }
}

namespace robot
{
    /// <summary>
    /// 武将操作
    /// </summary>
    public enum RobotOperationType : byte 
    {
        /// <summary>
        /// NULL is the default of the enum and names no hero operation.
        /// </summary>
        NULL = 0,

        /**上任（武将修炼，武将归队）*/
        General_To_Cell = 1,
        /**卸任（武将读书强身，武将下阵）*/
        General_Un_Cell = 2,
        /// <summary>
        /// 武将培养 
        /// </summary>
        General_PeiYang = 3,
        /**装备武器装备类*/
        General_Add_Ordnance = 4,
        /**卸载武器装备类*/
        General_Remove_Ordnance = 5,
        /// <summary>
        /// 已拥有技能 替换到背包 
        /// </summary>
        General_Add_Bag = 6,
        /// <summary>
        /// 替换上去的技能 从背包栏卸载 否则加载到背包
        /// </summary>
        General_Remove_Bag = 7,
        /// <summary>
        /// 替换背包栏 已拥有技能 
        /// </summary>
        General_Bag_Equipment = 8,
        /// <summary>
        /// 武将秘籍
        /// </summary>
        General_Use_MiJi = 9,
        /// <summary>
        /// 武将修行
        /// </summary>
        General_Train_T = 10,
    }

    /// <summary>
    /// 监听武将操作
    /// </summary>
    public interface IRobotUpdater
    {
        /// <summary>
        /// 获取id
        /// </summary>
        /// <returns></returns>
        int getRobotGeneralId();

        /// <summary>
        /// 操作
        /// </summary>
        /// <param name="type">武将操作类型(RobotOperationType)</param>
        /// <param name="generalId">武将Id</param>
        void UpdateGeneral(RobotOperationType type, int generalId);
    }
}

namespace com.think.manager.chat
{
    /// <summary>
    /// getChatType returns the chat channel a listener is for, so an implementation can take only
    /// the ChatResponse values of that type.
    /// </summary>
    public interface IChatUpdater
    {
        byte getChatType();

        void UpdateChat(com.think.messages.ChatResponse response);
    }
}

namespace com.think.manager.dialog
{
    /// <summary>
    /// The numeric values do not follow declaration order, and Trumpet is 0, so a default
    /// DialogType is Trumpet rather than NULL; NULL is 255.
    /// </summary>
    public enum DialogType : byte
    {
        NULL = 255,

        Dialog = 3,

        Message = 2,

        Tip = 4,

        Notice = 1,

        Trumpet = 0,

        PlayerLevelUp = 5,

        SSS=12,
    }
}

namespace com.think.ui.package2
{
    /// <summary>
    /// Each value is sent as the caller's function id, so a response can be routed back to the
    /// operation that asked for it; renumbering breaks that matching.
    /// </summary>
    public enum OperationType : int  // the caller function_id for the response
    {
        /**背包功能调用的物品使用操作请求功能ID*/
        Event_Use = 1,
        /**仙境、贸易系统发出的物品使用操作请求功能ID*/
        Event_Wear = 2,
        /**仙境、贸易系统发出的物品脱掉操作请求功能ID*/
        Event_Off = 3,
        /**背包功能发起的物品删除请求功能ID*/
        Event_Del = 4,
        /**贸易系统发起的物品升级操作请求功能ID*/
        Event_Up = 5,
        /**贸易系统发起的物品置换操作请求功能ID*/
        Event_Replace = 6,
        /**仙境、贸易系统发出的物品购买装备操作请求功能ID*/
        Event_Buy = 7,
        /*仙境、贸易系统发出的物品购买物品操作请求功能ID*/
        Event_Buy2 = 8
    }
}

namespace country
{
    /// <summary>
    /// CountryDelegate is the callback signature for handing a ClanResponse to clan screens.
    /// </summary>
    public delegate void CountryDelegate(com.think.messages.ClanResponse response);
}

namespace com.think.manager.activite_Server
{
    /// <summary>
    /// GetActiviteLevel returns a byte that identifies the activity level this listener handles.
    /// </summary>
    public interface IActiviteUpdater
    {
        byte GetActiviteLevel();
        /**
         * 
         * @param SkipHintItem 跳转界面。在外部进行赋值,如果更新需要清空，之前的界面。
         * @param operationType 对活动进行添加 和 删除操作
         */ 
        void UpdateActiviteUpdate(SkipHintItem SkipItem, ActiviteType operationType);
    }

    /// <summary>
    /// Add and Del start at 1, so a default ActiviteType value of 0 matches neither operation.
    /// </summary>
    public enum ActiviteType : byte
    {
        Add=1,
        Del=2,
    }
}
