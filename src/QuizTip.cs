/*
 * Sets the question text on this object's UILabel from the answer number that MainQuiz.prepareQuiz
 * draws at the start of each round, before the 3-2-1 count is shown. The player reads this prompt
 * to pick the matching one of the three answer buttons.
 */
using UnityEngine;

public class QuizTip : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// quizAnswer is quizGroup plus 0..9, so it normally lands in 10..99, and each of those 90
	/// values has its own case; e.g. quizGroup 50 plus 7 gives 57 and selects the text under case
	/// 57. Several texts repeat under different numbers (24, 39, 43 and 61 share one; 35, 41, 60
	/// and 76 share another). The prompt alone therefore does not identify the answer number, and a
	/// change to a case alters only that one number's question.
	/// </summary>
	public void changeQuizTip(int quizAnswer)
	{
		// Switch between the number to update the text of the quiz tip
		switch(quizAnswer)
		{
		// Every case fetches the UILabel again and replaces its whole text with a single "which
		// one is ...?" question. Nothing is appended, so the prompt from the previous round is
		// fully overwritten.
		case 10: this.GetComponent<UILabel>().text = "哪个是 白雪公主?";break;
		case 11: this.GetComponent<UILabel>().text = "哪个是 乔布斯?";break;
		case 12: this.GetComponent<UILabel>().text = "哪个是 奥巴马?";break;
		case 13: this.GetComponent<UILabel>().text = "哪个是 切 格瓦拉?";break;
		case 14: this.GetComponent<UILabel>().text = "哪个是 林肯总统?";break;
		case 15: this.GetComponent<UILabel>().text = "哪个是 爱因斯坦?";break;
		case 16: this.GetComponent<UILabel>().text = "哪个是 迈克尔 杰克逊?";break;
		case 17: this.GetComponent<UILabel>().text = "哪个是 罗伯特 德尼罗?";break;
		case 18: this.GetComponent<UILabel>().text = "哪个是 李奥纳多 迪卡普里奥?";break;
		case 19: this.GetComponent<UILabel>().text = "哪个是 蒙娜丽莎?";break;
		case 20: this.GetComponent<UILabel>().text = "哪个是 大象?";break;
		case 21: this.GetComponent<UILabel>().text = "哪个是 车?";break;
		case 22: this.GetComponent<UILabel>().text = "哪个是 蓝莓?";break;
		case 23: this.GetComponent<UILabel>().text = "哪个是 脸?";break;
		case 24: this.GetComponent<UILabel>().text = "哪个是 花?";break;
		case 25: this.GetComponent<UILabel>().text = "哪个是 西瓜?";break;
		case 26: this.GetComponent<UILabel>().text = "哪个是 草莓?";break;
		case 27: this.GetComponent<UILabel>().text = "哪个是 樱桃?";break;
		case 28: this.GetComponent<UILabel>().text = "哪个是 小熊?";break;
		case 29: this.GetComponent<UILabel>().text = "哪个是 小孩?";break;
		case 30: this.GetComponent<UILabel>().text = "哪个是 猫?";break;
		case 31: this.GetComponent<UILabel>().text = "哪个是 柠檬?";break;
		case 32: this.GetComponent<UILabel>().text = "哪个是 意大利面?";break;
		case 33: this.GetComponent<UILabel>().text = "哪个是 铅笔?";break;
		case 34: this.GetComponent<UILabel>().text = "哪个是 地铁?";break;
		case 35: this.GetComponent<UILabel>().text = "哪个是 鸟?";break;
		case 36: this.GetComponent<UILabel>().text = "哪个是 狗?";break;
		case 37: this.GetComponent<UILabel>().text = "哪个是 树?";break;
		case 38: this.GetComponent<UILabel>().text = "哪个是 蜜蜂?";break;
		case 39: this.GetComponent<UILabel>().text = "哪个是 花?";break;
		case 40: this.GetComponent<UILabel>().text = "哪个是 蜘蛛?";break;
		case 41: this.GetComponent<UILabel>().text = "哪个是 鸟?";break;
		case 42: this.GetComponent<UILabel>().text = "哪个是 鱼?";break;
		case 43: this.GetComponent<UILabel>().text = "哪个是 花?";break;
		case 44: this.GetComponent<UILabel>().text = "哪个是 猫?";break;
		case 45: this.GetComponent<UILabel>().text = "哪个是 甲壳虫?";break;
		case 46: this.GetComponent<UILabel>().text = "哪个是 松鼠?";break;
		case 47: this.GetComponent<UILabel>().text = "哪个是 羽毛?";break;
		case 48: this.GetComponent<UILabel>().text = "哪个是 人群?";break;
		case 49: this.GetComponent<UILabel>().text = "哪个是 狗?";break;
		case 50: this.GetComponent<UILabel>().text = "哪个是 冲浪?";break;
		case 51: this.GetComponent<UILabel>().text = "哪个是 水母?";break;
		case 52: this.GetComponent<UILabel>().text = "哪个是 海豚?";break;
		case 53: this.GetComponent<UILabel>().text = "哪个是 飞机?";break;
		case 54: this.GetComponent<UILabel>().text = "哪个是 海鸥?";break;
		case 55: this.GetComponent<UILabel>().text = "哪个是 骑自行车?";break;
		case 56: this.GetComponent<UILabel>().text = "哪个是 电线杆?";break;
		case 57: this.GetComponent<UILabel>().text = "哪个是 人?";break;
		case 58: this.GetComponent<UILabel>().text = "哪个是 降落伞?";break;
		case 59: this.GetComponent<UILabel>().text = "哪个是 热气球?";break;
		case 60: this.GetComponent<UILabel>().text = "哪个是 鸟?";break;
		case 61: this.GetComponent<UILabel>().text = "哪个是 花?";break;
		case 62: this.GetComponent<UILabel>().text = "哪个是 街头涂鸦?";break;
		case 63: this.GetComponent<UILabel>().text = "哪个是 方块?";break;
		case 64: this.GetComponent<UILabel>().text = "哪个是 柿子椒?";break;
		case 65: this.GetComponent<UILabel>().text = "哪个是 糖豆?";break;
		case 66: this.GetComponent<UILabel>().text = "哪个是 回形针?";break;
		case 67: this.GetComponent<UILabel>().text = "哪个是 小鸡?";break;
		case 68: this.GetComponent<UILabel>().text = "哪个是 吸管?";break;
		case 69: this.GetComponent<UILabel>().text = "哪个是 帽子?";break;
		case 70: this.GetComponent<UILabel>().text = "哪个是 柜子?";break;
		case 71: this.GetComponent<UILabel>().text = "哪个是 飞机?";break;
		case 72: this.GetComponent<UILabel>().text = "哪个是 糖豆?";break;
		case 73: this.GetComponent<UILabel>().text = "哪个是 热气球?";break;
		case 74: this.GetComponent<UILabel>().text = "哪个是 饭盒?";break;
		case 75: this.GetComponent<UILabel>().text = "哪个是 滑梯?";break;
		case 76: this.GetComponent<UILabel>().text = "哪个是 鸟?";break;
		case 77: this.GetComponent<UILabel>().text = "哪个是 海洋球?";break;
		case 78: this.GetComponent<UILabel>().text = "哪个是 啤酒罐?";break;
		case 79: this.GetComponent<UILabel>().text = "哪个是 吸管?";break;
		case 80: this.GetComponent<UILabel>().text = "哪个是 老鼠?";break;
		case 81: this.GetComponent<UILabel>().text = "哪个是 狮子?";break;
		case 82: this.GetComponent<UILabel>().text = "哪个是 公牛?";break;
		case 83: this.GetComponent<UILabel>().text = "哪个是 猩猩?";break;
		case 84: this.GetComponent<UILabel>().text = "哪个是 马?";break;
		case 85: this.GetComponent<UILabel>().text = "哪个是 天鹅?";break;
		case 86: this.GetComponent<UILabel>().text = "哪个是 龙?";break;
		case 87: this.GetComponent<UILabel>().text = "哪个是 猫?";break;
		case 88: this.GetComponent<UILabel>().text = "哪个是 鲸?";break;
		case 89: this.GetComponent<UILabel>().text = "哪个是 狗?";break;
		case 90: this.GetComponent<UILabel>().text = "哪个是 女人?";break;
		case 91: this.GetComponent<UILabel>().text = "哪个是 甲虫?";break;
		case 92: this.GetComponent<UILabel>().text = "哪个是 滑雪?";break;
		case 93: this.GetComponent<UILabel>().text = "哪个是 国际象棋?";break;
		case 94: this.GetComponent<UILabel>().text = "哪个是 手铐?";break;
		case 95: this.GetComponent<UILabel>().text = "哪个是 摄像头?";break;
		case 96: this.GetComponent<UILabel>().text = "哪个是 太阳镜?";break;
		case 97: this.GetComponent<UILabel>().text = "哪个是 车?";break;
		case 98: this.GetComponent<UILabel>().text = "哪个是 玫瑰?";break;
		case 99: this.GetComponent<UILabel>().text = "哪个是 手?";break;
		// A number outside 10..99 matches no case and leaves the previous prompt on screen.
		// Unity's Random.value can return 1.0, which makes quizGroup 100 and the answer 100..109,
		// and that lands here.
		default: break;
		}
	}
}
