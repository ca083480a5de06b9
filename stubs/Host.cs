// Stand-in for Unity and PlayMaker, which can't be had here: only the members HeartCheck uses.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}
}

namespace HutongGames.PlayMaker
{
	public class ActionCategoryAttribute : Attribute
	{
		public ActionCategoryAttribute (string category)
		{
		}
	}

	public class FsmInt
	{
		public int Value;
	}

	public abstract class FsmStateAction
	{
		public bool Finished;

		public abstract void Reset ();
		public abstract void OnEnter ();
		public abstract void OnUpdate ();

		public void Finish ()
		{
			Finished = true;
		}
	}
}
