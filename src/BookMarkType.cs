public enum BookMarkType
{
    /***
     * 全部
     */
    ALL = -1,
    /***
     * 收藏
     */
    FAVORITE = 0,
    /***
     * 好友
     */
    FRIEND = 1,
    /***
     * 敌人
     */
    ENEMIES = 2,
}
