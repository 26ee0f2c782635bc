/*
 * Positions one star-goal marker along a reward progress bar and shows it lit or gray. It is lit
 * once the collected count reaches that marker's goal.
 */
using DorneLix.Locale;


using UnityEngine; 
//星级目标
public class StarGoal : MonoBehaviour {

    const int TotalLength = 400;
    //设置坐标和星星数
    public void SetStar(int reward_index,float total_length,int goalNum,int getNum,int total_goal_count)
    {
        string starNum = null;
        // The marker at index 0 shows localized text, and every other marker shows its goal
        // number, in both the lit and gray labels.
        if (reward_index == 0)
        {
            starNum = Text.chapter_star_start;
        }
        else
        {
            starNum = goalNum.ToString();
        }
        // The x offset is the marker's share of the bar: reward_index 2 of 4 goals on a 400-unit
        // bar gives x = 0.5 * 400 = 200.
        tf_star_pos.localPosition = new Vector3((reward_index * 1.0f / total_goal_count) * total_length, 0, 0);
        lb_star_num.text = starNum;
        lb_star_num_gray.text = starNum;
        // Reaching the goal exactly counts as earned, so getNum 10 with goalNum 10 shows the blink
        // star and hides the gray one.
        bool gotState = getNum >= goalNum;
        obj_blink_star.SetActive(gotState);
        obj_gray_star.SetActive(!gotState);
    }
    public Transform tf_star_pos;
    public UILabel lb_star_num;
    public UILabel lb_star_num_gray;
    public GameObject obj_blink_star;
    public GameObject obj_gray_star;
}
