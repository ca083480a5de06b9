using UnityEngine;
using HutongGames.PlayMaker;
using System;

namespace HutongGames.PlayMaker.Actions
{
	[ActionCategory("Custom")]

	public class HeartCheck : FsmStateAction
	{
		
		public FsmInt giveHeart;
		public FsmInt remainderSecond;
		public FsmInt Heart;

		private DateTime giveHeartTime = System.DateTime.Now; //게임 최초 시작 시간
		private int HeartChargeTime = 60;	//하트 충전 시간 60초
		

		public HeartCheck ()
		{
		}	

		public override void Reset ()
		{
			giveHeart = null;
			remainderSecond = null;
		}

		public override void OnEnter ()
		{
		}

		public override void OnUpdate ()
		{
			TimeCheck ();

	


			Debug.Log (giveHeartTime);
			

		}

		void TimeCheck()
		{
			TimeSpan elapsedTime = System.DateTime.Now - giveHeartTime;	// 경과시간 = 현재시간 - 저장시간

			// The cast applies before dividing, so 150 elapsed seconds give 2 hearts and 30
			// remainder seconds.
			giveHeart.Value = (int)elapsedTime.TotalSeconds / HeartChargeTime;	// 충전 하트 = 경과초 / 충전시간(60초)
			remainderSecond.Value = (int)elapsedTime.TotalSeconds % HeartChargeTime;	// 나머지 초 = 경과초 % 충전시간(60초)

			// Both branches call Finish, so the check runs once per state entry.
			if (giveHeart.Value > 0) {
				
				giveHeartTime = giveHeartTime.AddSeconds (giveHeart.Value * HeartChargeTime);	//저장시간 += 충전 하트 * 충전시간
				Finish();
				
			} else {
				
				Finish ();
			}

		}

		void CurrentTimeSave()
		{
			giveHeartTime = System.DateTime.Now;
		}
		
	}
}
