/*
 * Unit tests for HeartCheck that call OnUpdate and Reset directly and move the private
 * giveHeartTime field back by reflection, so elapsed time can be set without waiting.
 */
using System;
using System.Reflection;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class HeartCheckTests
{
	HeartCheck action = new HeartCheck { giveHeart = new FsmInt (), remainderSecond = new FsmInt () };

	[TestMethod]
	public void ChargesWholeMinutesAndRestartsTheClock ()
	{
		action.OnUpdate ();
		Assert.AreEqual (0, action.giveHeart.Value);
		// Moving it back 150 seconds, which is 2 whole minutes plus 30 seconds, gives the expected
		// giveHeart of 2 and remainderSecond of 30.
		typeof (HeartCheck).GetField ("giveHeartTime", BindingFlags.NonPublic | BindingFlags.Instance)
			.SetValue (action, DateTime.Now.AddSeconds (-150));
		action.OnUpdate ();
		Assert.AreEqual (2, action.giveHeart.Value);
		Assert.AreEqual (30, action.remainderSecond.Value);
		Assert.IsTrue (action.Finished);
		// Calling again at once expects no hearts.
		action.OnUpdate ();
		Assert.AreEqual (0, action.giveHeart.Value);
		Assert.AreEqual (30, action.remainderSecond.Value);
	}

	[TestMethod]
	public void ResetClearsBothVariables ()
	{
		action.Reset ();
		Assert.IsNull (action.giveHeart);
		Assert.IsNull (action.remainderSecond);
	}
}
