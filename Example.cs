// The start: plays the state machine's part, entering HeartCheck's state twice.
using System;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;

public class Example
{
	public static void Main ()
	{
		HeartCheck action = new HeartCheck ();
		action.giveHeart = new FsmInt ();
		action.remainderSecond = new FsmInt ();
		for (int entry = 0; entry < 2; entry++) {
			action.Finished = false;
			action.OnEnter ();
			while (!action.Finished)
				action.OnUpdate ();
			Console.WriteLine ("giveHeart " + action.giveHeart.Value + ", remainderSecond " + action.remainderSecond.Value);
		}
	}
}
