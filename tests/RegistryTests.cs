/*
 * Checks the arrays that SteamVR_Actions.PreInitialize fills in SteamVR_Input. It also checks that
 * handles to one action share its state, while another set's action with the same name stays
 * apart.
 */
using System.Linq;
using Valve.VR;
using Xunit;

// The scripts share the registry's static state, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class RegistryTests
{
    [Fact]
    public void PreInitializeRegistersTheSetsAndSortsTheActions()
    {
        SteamVR_Actions.PreInitialize();

        Assert.Equal(new[] { "default", "platformer", "buggy", "mixedreality", "RFT", "NewSet" },
            SteamVR_Input.actionSets.Select(set => set.fullPath.Substring("/actions/".Length)));
        // The 25 actions split into 24 inputs and one output, the Haptic vibration.
        Assert.Equal(25, SteamVR_Input.actions.Length);
        Assert.Equal("/actions/default/in/InteractUI", SteamVR_Input.actions[0].fullPath);
        Assert.Equal("/actions/default/out/Haptic", SteamVR_Input.actions[14].fullPath);
        Assert.Equal("/actions/RFT/in/touch", SteamVR_Input.actions[24].fullPath);
        Assert.Equal(24, SteamVR_Input.actionsIn.Length);
        Assert.Equal("/actions/default/out/Haptic", ((SteamVR_Action)Assert.Single(SteamVR_Input.actionsOut)).fullPath);
        Assert.Single(SteamVR_Input.actionsVibration);
        Assert.Equal(15, SteamVR_Input.actionsBoolean.Length);
        Assert.Equal(3, SteamVR_Input.actionsSingle.Length);
        Assert.Equal(2, SteamVR_Input.actionsVector2.Length);
        Assert.Empty(SteamVR_Input.actionsVector3);
        Assert.Equal(2, SteamVR_Input.actionsPose.Length);
        Assert.Equal(2, SteamVR_Input.actionsSkeleton.Length);
        // 20 is the 24 inputs less 2 poses and 2 skeletons, and the kinds add up as 15 + 3 + 2 + 0
        // + 2 + 2 = 24.
        Assert.Equal(20, SteamVR_Input.actionsNonPoseNonSkeletonIn.Length);
        Assert.DoesNotContain(SteamVR_Input.actionsNonPoseNonSkeletonIn,
            action => action is SteamVR_Action_Pose || action is SteamVR_Action_Skeleton);
    }

    [Fact]
    public void TheDefaultTriggerIsSharedByItsCopiesAndApartFromTheRftTrigger()
    {
        SteamVR_Actions.PreInitialize();
        SteamVR_Action_Boolean trigger = SteamVR_Actions._default.Trigger;
        SteamVR_Action_Boolean rftTrigger = SteamVR_Actions.RFT.Trigger;
        int downs = 0, rftDowns = 0;
        trigger.AddOnStateDownListener((action, source) => downs++, SteamVR_Input_Sources.Any);
        rftTrigger.AddOnStateDownListener((action, source) => rftDowns++, SteamVR_Input_Sources.Any);

        // The press goes through a second read of _default.Trigger, and the test expects the
        // listener added through the first handle to fire, since GetCopy copies share state and
        // listeners.
        SteamVR_Actions._default.Trigger.SetState(SteamVR_Input_Sources.RightHand, true);

        Assert.Equal("/actions/RFT/in/Trigger", rftTrigger.fullPath);
        Assert.Equal(1, downs);
        Assert.Equal(0, rftDowns);
        // Any reads true here because the right hand holds the action.
        Assert.True(trigger.GetState(SteamVR_Input_Sources.Any));
    }
}
