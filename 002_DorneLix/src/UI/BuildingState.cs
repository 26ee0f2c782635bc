namespace DorneLix.UI
{
    public enum BuildingState
    {
        /// <summary>
        /// NULL takes value 0, the default of an unset BuildingState field.
        /// </summary>
        NULL,

        //主状态
        FREE,   //空闲
        LOCK,   //锁
	    
        //阶段状态
        BEING_BUILT,    //正在建造	
    }
}
