namespace VisualDebugTool
{
    /// <summary>
    /// 数据传输实体
    /// </summary>
    public class MSGEntity
    {
        /// <summary>
        /// 时间
        /// </summary>
        public string timeStr { get; set; }
        /// <summary>
        /// pid标识（客服：agentNo,坐席：级别+职位）
        /// </summary>
        public string pidIndentity { get; set; }
        /// <summary>
        /// 消息等级（l info,w warn,e error）
        /// </summary>
        public string msgLevel { get; set; }
        /// <summary>
        /// 消息内容
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// 附带信息
        /// </summary>
        public string other { get; set; }

    }

}
