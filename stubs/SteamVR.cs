// Stand-in for the SteamVR plugin (Valve.VR), whose runtime and headset can't be had here. It holds
// only the members this project's files call, plus SteamVR_Action_Boolean.SetState, through which a
// host or a test presses and releases an action on a hand. It talks to no runtime and no device.
using System.Collections.Generic;

namespace Valve.VR
{
    public enum SteamVR_Input_Sources { Any, LeftHand, RightHand }

    public interface ISteamVR_Action_In
    {
    }

    public interface ISteamVR_Action_Out
    {
    }

    public abstract class SteamVR_Action
    {
        public string fullPath { get; private set; }

        public static T Create<T>(string newActionPath) where T : SteamVR_Action, new()
        {
            T action = new T();
            action.fullPath = newActionPath;
            return action;
        }

        /// <summary>A copy shares the original's state and listeners, which it holds by reference.</summary>
        public T GetCopy<T>() where T : SteamVR_Action
        {
            return (T)MemberwiseClone();
        }
    }

    public class SteamVR_Action_Boolean : SteamVR_Action, ISteamVR_Action_In
    {
        public delegate void StateDownHandler(SteamVR_Action_Boolean fromAction, SteamVR_Input_Sources fromSource);

        readonly Dictionary<SteamVR_Input_Sources, bool> states = new Dictionary<SteamVR_Input_Sources, bool>();
        readonly List<KeyValuePair<StateDownHandler, SteamVR_Input_Sources>> stateDownListeners =
            new List<KeyValuePair<StateDownHandler, SteamVR_Input_Sources>>();

        public void AddOnStateDownListener(StateDownHandler functionToCall, SteamVR_Input_Sources inputSource)
        {
            stateDownListeners.Add(new KeyValuePair<StateDownHandler, SteamVR_Input_Sources>(functionToCall, inputSource));
        }

        /// <summary>For Any, true while either hand holds the action.</summary>
        public bool GetState(SteamVR_Input_Sources inputSource)
        {
            if (inputSource == SteamVR_Input_Sources.Any)
            {
                return states.ContainsValue(true);
            }
            return states.TryGetValue(inputSource, out bool state) && state;
        }

        /// <summary>
        /// Host side: presses (true) or releases (false) the action on a hand. A press fires the
        /// state-down listeners registered for that hand or for Any.
        /// </summary>
        public void SetState(SteamVR_Input_Sources hand, bool state)
        {
            bool wasDown = GetState(hand);
            states[hand] = state;
            if (!state || wasDown)
            {
                return;
            }
            foreach (KeyValuePair<StateDownHandler, SteamVR_Input_Sources> listener in stateDownListeners)
            {
                if (listener.Value == hand || listener.Value == SteamVR_Input_Sources.Any)
                {
                    listener.Key(this, hand);
                }
            }
        }
    }

    public class SteamVR_Action_Single : SteamVR_Action, ISteamVR_Action_In
    {
    }

    public class SteamVR_Action_Vector2 : SteamVR_Action, ISteamVR_Action_In
    {
    }

    public class SteamVR_Action_Vector3 : SteamVR_Action, ISteamVR_Action_In
    {
    }

    public class SteamVR_Action_Pose : SteamVR_Action, ISteamVR_Action_In
    {
    }

    public class SteamVR_Action_Skeleton : SteamVR_Action, ISteamVR_Action_In
    {
    }

    public class SteamVR_Action_Vibration : SteamVR_Action, ISteamVR_Action_Out
    {
    }

    public class SteamVR_ActionSet
    {
        public string fullPath { get; private set; }

        public static T Create<T>(string newSetPath) where T : SteamVR_ActionSet, new()
        {
            T set = new T();
            set.fullPath = newSetPath;
            return set;
        }

        public T GetCopy<T>() where T : SteamVR_ActionSet
        {
            return (T)MemberwiseClone();
        }
    }

    /// <summary>
    /// The arrays that SteamVR_Actions fills. The plugin builds lookup tables from them in the
    /// Preinitialize steps; nothing in this project reads those tables, so the steps keep none.
    /// </summary>
    public static class SteamVR_Input
    {
        public static SteamVR_ActionSet[] actionSets;
        public static SteamVR_Action[] actions;
        public static ISteamVR_Action_In[] actionsIn;
        public static ISteamVR_Action_Out[] actionsOut;
        public static SteamVR_Action_Vibration[] actionsVibration;
        public static SteamVR_Action_Pose[] actionsPose;
        public static SteamVR_Action_Boolean[] actionsBoolean;
        public static SteamVR_Action_Single[] actionsSingle;
        public static SteamVR_Action_Vector2[] actionsVector2;
        public static SteamVR_Action_Vector3[] actionsVector3;
        public static SteamVR_Action_Skeleton[] actionsSkeleton;
        public static ISteamVR_Action_In[] actionsNonPoseNonSkeletonIn;

        public static void PreinitializeActionSetDictionaries()
        {
        }

        public static void PreinitializeActionDictionaries()
        {
        }

        public static void PreinitializeFinishActionSets()
        {
        }
    }
}
