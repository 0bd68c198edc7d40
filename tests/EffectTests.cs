/*
 * Spawns the effect from the ABC lesson and checks over simulated time that its emission pauses
 * for about one frame, that it turns, that a context-menu command lifts its inspector lock, and
 * that it is destroyed, or only deactivated when it is set that way.
 */
using UnityEngine;
using Xunit;

public class EffectTests
{
	[Fact]
	public void EffectPausesEmissionForAFrameTurnsUnlocksAndRemovesItselfWhenItsParticlesDie()
	{
		Play.Start();
		Play.Do("click tabABC\nwait 2.5\nclick next");
		Assert.False(Play.Get<ParticleSystem>("effect(Clone)").enableEmission);
		Play.Do("wait 0.02");
		Assert.True(Play.Get<ParticleSystem>("effect(Clone)").enableEmission);
		Assert.Contains("turned (0, 20, 0)", Play.Do("wait 0.48\nlook spin"));
		Assert.True(Play.Get<CFX_InspectorHelp>("effect(Clone)").Locked);
		Play.Do("menu effect(Clone) Unlock editing");
		Assert.False(Play.Get<CFX_InspectorHelp>("effect(Clone)").Locked);
		// Half a second after the unlock the effect still lives, and the next 0.6 seconds pass the
		// point where it is destroyed.
		Assert.DoesNotContain("destroyed", Play.Do("wait 0.5"));
		Assert.Contains("destroyed effect(Clone)", Play.Do("wait 0.6"));
	}

	[Fact]
	public void EffectSetToOnlyDeactivateIsKeptInactive()
	{
		Play.Start();
		Play.Do("click tabABC\nwait 2.5");
		Play.Get<CS_UI_VO_ABC>("VO").effect.GetComponent<CFX_AutoDestructShuriken>().OnlyDeactivate = true;
		string kept = Play.Do("click next\nwait 1.6\nlook effect(Clone)");
		Assert.DoesNotContain("destroyed", kept);
		Assert.Contains("inactive", kept);
	}
}
