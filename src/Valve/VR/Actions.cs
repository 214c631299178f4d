/*
 * Registers a fixed catalogue of SteamVR input action sets and actions by their path strings and
 * publishes them into the static arrays on SteamVR_Input. PreInitialize sets the order: action
 * sets are created first, then actions, then the typed arrays are filled from the action
 * properties, with SteamVR_Input steps in between. Each created object lives in a private static
 * field, and every public property reads it back through GetCopy<T>() instead of returning the
 * field. The per-set classes below expose their actions as virtual properties that forward to the
 * matching SteamVR_Actions property.
 */
using UnityEngine;
using Valve.VR;

namespace Valve.VR
{
    /// <summary>
    /// Static registry of every action set and action used by the program, keyed by the paths
    /// passed to Create. A new action needs a backing field, a Create line in PreInitActions, a
    /// public property and entries in each SteamVR_Input array that matches its type and direction.
    /// </summary>
    public class SteamVR_Actions
    {
        /// <summary>
        /// Backing fields for the six action sets, assigned only in StartPreInitActionSets; until
        /// then they hold null.
        /// </summary>
        static SteamVR_Input_ActionSet_default p__default;
        static SteamVR_Input_ActionSet_platformer p_platformer;
        static SteamVR_Input_ActionSet_buggy p_buggy;
        static SteamVR_Input_ActionSet_mixedreality p_mixedreality;
        static SteamVR_Input_ActionSet_RFT p_RFT;
        static SteamVR_Input_ActionSet_NewSet p_NewSet;

        /// <summary>
        /// Backing fields for the 25 actions, assigned only in PreInitActions. Each field name is
        /// p_ followed by the set name and the action name, matching the path the field is created
        /// with.
        /// </summary>
        static SteamVR_Action_Boolean p_default_InteractUI;
        static SteamVR_Action_Boolean p_default_Teleport;
        static SteamVR_Action_Boolean p_default_GrabPinch;
        static SteamVR_Action_Boolean p_default_GrabGrip;
        static SteamVR_Action_Pose p_default_Pose;
        static SteamVR_Action_Skeleton p_default_SkeletonLeftHand;
        static SteamVR_Action_Skeleton p_default_SkeletonRightHand;
        static SteamVR_Action_Single p_default_Squeeze;
        static SteamVR_Action_Boolean p_default_HeadsetOnHead;
        static SteamVR_Action_Boolean p_default_SnapTurnLeft;
        static SteamVR_Action_Boolean p_default_SnapTurnRight;
        static SteamVR_Action_Boolean p_default_Trigger;
        static SteamVR_Action_Boolean p_default_Left;
        static SteamVR_Action_Boolean p_default_Right;
        static SteamVR_Action_Vibration p_default_Haptic;
        static SteamVR_Action_Vector2 p_platformer_Move;
        static SteamVR_Action_Boolean p_platformer_Jump;
        static SteamVR_Action_Vector2 p_buggy_Steering;
        static SteamVR_Action_Single p_buggy_Throttle;
        static SteamVR_Action_Boolean p_buggy_Brake;
        static SteamVR_Action_Boolean p_buggy_Reset;
        static SteamVR_Action_Pose p_mixedreality_ExternalCamera;
        /// <summary>
        /// The RFT set's fields and properties begin with a lower-case r while the path keeps the
        /// upper-case set name, so look these up by path rather than by spelling.
        /// </summary>
        static SteamVR_Action_Boolean p_rFT_Trigger;
        static SteamVR_Action_Boolean p_rFT_Button;
        static SteamVR_Action_Single p_rFT_touch;
        // Action set properties
        /// <summary>/actions/default</summary>
        public static SteamVR_Input_ActionSet_default _default
        {
            // Goes through GetCopy<T>() on the field rather than returning it, and every other set
            // and action property follows the same pattern. Reading it before
            // StartPreInitActionSets has run calls GetCopy on an unassigned field.
            get { return p__default.GetCopy<SteamVR_Input_ActionSet_default>(); }
        }
        /// <summary>/actions/platformer</summary>
        public static SteamVR_Input_ActionSet_platformer platformer
        {
            get { return p_platformer.GetCopy<SteamVR_Input_ActionSet_platformer>(); }
        }
        /// <summary>/actions/buggy</summary>
        public static SteamVR_Input_ActionSet_buggy buggy
        {
            get { return p_buggy.GetCopy<SteamVR_Input_ActionSet_buggy>(); }
        }
        /// <summary>/actions/mixedreality</summary>
        public static SteamVR_Input_ActionSet_mixedreality mixedreality
        {
            get { return p_mixedreality.GetCopy<SteamVR_Input_ActionSet_mixedreality>(); }
        }
        /// <summary>/actions/RFT</summary>
        public static SteamVR_Input_ActionSet_RFT RFT
        {
            get { return p_RFT.GetCopy<SteamVR_Input_ActionSet_RFT>(); }
        }
        /// <summary>/actions/NewSet</summary>
        public static SteamVR_Input_ActionSet_NewSet NewSet
        {
            get { return p_NewSet.GetCopy<SteamVR_Input_ActionSet_NewSet>(); }
        }

        /// <summary>
        /// Creates the six action sets from their paths, then publishes them as
        /// SteamVR_Input.actionSets. The array is built from the public properties, so each entry
        /// is the GetCopy result; the fields must be assigned first or the properties would read
        /// nulls.
        /// </summary>
        private static void StartPreInitActionSets()
        {
            p__default = SteamVR_ActionSet.Create<SteamVR_Input_ActionSet_default>("/actions/default");
            p_platformer = SteamVR_ActionSet.Create<SteamVR_Input_ActionSet_platformer>("/actions/platformer");
            p_buggy = SteamVR_ActionSet.Create<SteamVR_Input_ActionSet_buggy>("/actions/buggy");
            p_mixedreality = SteamVR_ActionSet.Create<SteamVR_Input_ActionSet_mixedreality>("/actions/mixedreality");
            p_RFT = SteamVR_ActionSet.Create<SteamVR_Input_ActionSet_RFT>("/actions/RFT");
            p_NewSet = SteamVR_ActionSet.Create<SteamVR_Input_ActionSet_NewSet>("/actions/NewSet");
            // Six entries in creation order; NewSet is included even though its class exposes no
            // actions.
            SteamVR_Input.actionSets = new SteamVR_ActionSet[] {
                    _default,
                    platformer,
                    buggy,
                    mixedreality,
                    RFT,
                    NewSet};
        }

        // Action properties
        /// <summary>/actions/default/in/InteractUI</summary>
        public static SteamVR_Action_Boolean default_InteractUI
        {
            // Like the set properties, each action property below returns GetCopy<T>() of its
            // field, so all of them depend on PreInitActions having run first.
            get { return p_default_InteractUI.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/default/in/Teleport</summary>
        public static SteamVR_Action_Boolean default_Teleport
        {
            get { return p_default_Teleport.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/default/in/GrabPinch</summary>
        public static SteamVR_Action_Boolean default_GrabPinch
        {
            get { return p_default_GrabPinch.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/default/in/GrabGrip</summary>
        public static SteamVR_Action_Boolean default_GrabGrip
        {
            get { return p_default_GrabGrip.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/default/in/Pose</summary>
        public static SteamVR_Action_Pose default_Pose
        {
            get { return p_default_Pose.GetCopy<SteamVR_Action_Pose>(); }
        }
        /// <summary>/actions/default/in/SkeletonLeftHand</summary>
        public static SteamVR_Action_Skeleton default_SkeletonLeftHand
        {
            get { return p_default_SkeletonLeftHand.GetCopy<SteamVR_Action_Skeleton>(); }
        }
        /// <summary>/actions/default/in/SkeletonRightHand</summary>
        public static SteamVR_Action_Skeleton default_SkeletonRightHand
        {
            get { return p_default_SkeletonRightHand.GetCopy<SteamVR_Action_Skeleton>(); }
        }
        /// <summary>/actions/default/in/Squeeze</summary>
        public static SteamVR_Action_Single default_Squeeze
        {
            get { return p_default_Squeeze.GetCopy<SteamVR_Action_Single>(); }
        }
        /// <summary>/actions/default/in/HeadsetOnHead</summary>
        public static SteamVR_Action_Boolean default_HeadsetOnHead
        {
            get { return p_default_HeadsetOnHead.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/default/in/SnapTurnLeft</summary>
        public static SteamVR_Action_Boolean default_SnapTurnLeft
        {
            get { return p_default_SnapTurnLeft.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/default/in/SnapTurnRight</summary>
        public static SteamVR_Action_Boolean default_SnapTurnRight
        {
            get { return p_default_SnapTurnRight.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/default/in/Trigger</summary>
        public static SteamVR_Action_Boolean default_Trigger
        {
            get { return p_default_Trigger.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/default/in/Left</summary>
        public static SteamVR_Action_Boolean default_Left
        {
            get { return p_default_Left.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/default/in/Right</summary>
        public static SteamVR_Action_Boolean default_Right
        {
            get { return p_default_Right.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/default/out/Haptic</summary>
        public static SteamVR_Action_Vibration default_Haptic
        {
            // The only output action in the catalogue; its path uses /out/ where every other path
            // uses /in/.
            get { return p_default_Haptic.GetCopy<SteamVR_Action_Vibration>(); }
        }
        /// <summary>/actions/platformer/in/Move</summary>
        public static SteamVR_Action_Vector2 platformer_Move
        {
            get { return p_platformer_Move.GetCopy<SteamVR_Action_Vector2>(); }
        }
        /// <summary>/actions/platformer/in/Jump</summary>
        public static SteamVR_Action_Boolean platformer_Jump
        {
            get { return p_platformer_Jump.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/buggy/in/Steering</summary>
        public static SteamVR_Action_Vector2 buggy_Steering
        {
            get { return p_buggy_Steering.GetCopy<SteamVR_Action_Vector2>(); }
        }
        /// <summary>/actions/buggy/in/Throttle</summary>
        public static SteamVR_Action_Single buggy_Throttle
        {
            get { return p_buggy_Throttle.GetCopy<SteamVR_Action_Single>(); }
        }
        /// <summary>/actions/buggy/in/Brake</summary>
        public static SteamVR_Action_Boolean buggy_Brake
        {
            get { return p_buggy_Brake.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/buggy/in/Reset</summary>
        public static SteamVR_Action_Boolean buggy_Reset
        {
            get { return p_buggy_Reset.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/mixedreality/in/ExternalCamera</summary>
        public static SteamVR_Action_Pose mixedreality_ExternalCamera
        {
            // A pose action like default_Pose, but belonging to the mixedreality set.
            get { return p_mixedreality_ExternalCamera.GetCopy<SteamVR_Action_Pose>(); }
        }
        /// <summary>/actions/RFT/in/Trigger</summary>
        public static SteamVR_Action_Boolean rFT_Trigger
        {
            get { return p_rFT_Trigger.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/RFT/in/Button</summary>
        public static SteamVR_Action_Boolean rFT_Button
        {
            get { return p_rFT_Button.GetCopy<SteamVR_Action_Boolean>(); }
        }
        /// <summary>/actions/RFT/in/touch</summary>
        public static SteamVR_Action_Single rFT_touch
        {
            get { return p_rFT_touch.GetCopy<SteamVR_Action_Single>(); }
        }

        /// <summary>
        /// Fills the SteamVR_Input lookup arrays from the public action properties, so
        /// PreInitActions must already have assigned every field. Each typed array covers exactly
        /// the actions of that type: 15 Boolean, 3 Single, 2 Vector2, 2 Pose, 2 Skeleton and 1
        /// Vibration, which add up to the 25 in actions.
        /// </summary>
        private static void InitializeActionArrays()
        {
            // Every action, 25 in all, in declaration order with default_Haptic in the middle of
            // the default set. An action missing from this list is absent from the general array
            // even if it appears in a typed one.
            SteamVR_Input.actions = new SteamVR_Action[] {
                    default_InteractUI,
                    default_Teleport,
                    default_GrabPinch,
                    default_GrabGrip,
                    default_Pose,
                    default_SkeletonLeftHand,
                    default_SkeletonRightHand,
                    default_Squeeze,
                    default_HeadsetOnHead,
                    default_SnapTurnLeft,
                    default_SnapTurnRight,
                    default_Trigger,
                    default_Left,
                    default_Right,
                    default_Haptic,
                    platformer_Move,
                    platformer_Jump,
                    buggy_Steering,
                    buggy_Throttle,
                    buggy_Brake,
                    buggy_Reset,
                    mixedreality_ExternalCamera,
                    rFT_Trigger,
                    rFT_Button,
                    rFT_touch};
            // The 24 input actions: the full list minus default_Haptic, the one output action.
            SteamVR_Input.actionsIn = new ISteamVR_Action_In[] {
                    default_InteractUI,
                    default_Teleport,
                    default_GrabPinch,
                    default_GrabGrip,
                    default_Pose,
                    default_SkeletonLeftHand,
                    default_SkeletonRightHand,
                    default_Squeeze,
                    default_HeadsetOnHead,
                    default_SnapTurnLeft,
                    default_SnapTurnRight,
                    default_Trigger,
                    default_Left,
                    default_Right,
                    platformer_Move,
                    platformer_Jump,
                    buggy_Steering,
                    buggy_Throttle,
                    buggy_Brake,
                    buggy_Reset,
                    mixedreality_ExternalCamera,
                    rFT_Trigger,
                    rFT_Button,
                    rFT_touch};
            // default_Haptic is the only output action, so it alone fills both the output array
            // and the vibration array.
            SteamVR_Input.actionsOut = new ISteamVR_Action_Out[] {
                    default_Haptic};
            SteamVR_Input.actionsVibration = new SteamVR_Action_Vibration[] {
                    default_Haptic};
            // The two pose actions, drawn from two different sets, default and mixedreality.
            SteamVR_Input.actionsPose = new SteamVR_Action_Pose[] {
                    default_Pose,
                    mixedreality_ExternalCamera};
            // 15 Boolean actions: 10 from default, 1 from platformer, 2 from buggy and 2 from RFT.
            // A new Boolean action must be added here as well as to actions and actionsIn.
            SteamVR_Input.actionsBoolean = new SteamVR_Action_Boolean[] {
                    default_InteractUI,
                    default_Teleport,
                    default_GrabPinch,
                    default_GrabGrip,
                    default_HeadsetOnHead,
                    default_SnapTurnLeft,
                    default_SnapTurnRight,
                    default_Trigger,
                    default_Left,
                    default_Right,
                    platformer_Jump,
                    buggy_Brake,
                    buggy_Reset,
                    rFT_Trigger,
                    rFT_Button};
            // 3 Single actions, one each from default, buggy and RFT.
            SteamVR_Input.actionsSingle = new SteamVR_Action_Single[] {
                    default_Squeeze,
                    buggy_Throttle,
                    rFT_touch};
            // The two Vector2 actions; platformer_Move and buggy_Steering each belong to a
            // different set.
            SteamVR_Input.actionsVector2 = new SteamVR_Action_Vector2[] {
                    platformer_Move,
                    buggy_Steering};
            // No Vector3 actions exist, so this is an empty array rather than null.
            SteamVR_Input.actionsVector3 = new SteamVR_Action_Vector3[] {};
            // Left- and right-hand skeleton actions, both in the default set.
            SteamVR_Input.actionsSkeleton = new SteamVR_Action_Skeleton[] {
                    default_SkeletonLeftHand,
                    default_SkeletonRightHand};
            // actionsIn minus the two pose and two skeleton actions, leaving 20. Traced by count:
            // 24 input actions minus default_Pose, mixedreality_ExternalCamera and the two
            // skeleton actions gives 20, which matches the list.
            SteamVR_Input.actionsNonPoseNonSkeletonIn = new ISteamVR_Action_In[] {
                    default_InteractUI,
                    default_Teleport,
                    default_GrabPinch,
                    default_GrabGrip,
                    default_Squeeze,
                    default_HeadsetOnHead,
                    default_SnapTurnLeft,
                    default_SnapTurnRight,
                    default_Trigger,
                    default_Left,
                    default_Right,
                    platformer_Move,
                    platformer_Jump,
                    buggy_Steering,
                    buggy_Throttle,
                    buggy_Brake,
                    buggy_Reset,
                    rFT_Trigger,
                    rFT_Button,
                    rFT_touch};
        }

        /// <summary>
        /// Creates all 25 action objects from their paths, typed to match the backing fields. This
        /// must run before InitializeActionArrays, whose array entries come from properties that
        /// read these fields.
        /// </summary>
        private static void PreInitActions()
        {
            p_default_InteractUI = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/InteractUI");
            p_default_Teleport = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/Teleport");
            p_default_GrabPinch = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/GrabPinch");
            p_default_GrabGrip = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/GrabGrip");
            p_default_Pose = SteamVR_Action.Create<SteamVR_Action_Pose>("/actions/default/in/Pose");
            p_default_SkeletonLeftHand = SteamVR_Action.Create<SteamVR_Action_Skeleton>("/actions/default/in/SkeletonLeftHand");
            p_default_SkeletonRightHand = SteamVR_Action.Create<SteamVR_Action_Skeleton>("/actions/default/in/SkeletonRightHand");
            p_default_Squeeze = SteamVR_Action.Create<SteamVR_Action_Single>("/actions/default/in/Squeeze");
            p_default_HeadsetOnHead = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/HeadsetOnHead");
            p_default_SnapTurnLeft = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/SnapTurnLeft");
            p_default_SnapTurnRight = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/SnapTurnRight");
            p_default_Trigger = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/Trigger");
            p_default_Left = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/Left");
            p_default_Right = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/default/in/Right");
            // Created as a vibration action under the /out/ path, unlike the input actions around
            // it.
            p_default_Haptic = SteamVR_Action.Create<SteamVR_Action_Vibration>("/actions/default/out/Haptic");
            p_platformer_Move = SteamVR_Action.Create<SteamVR_Action_Vector2>("/actions/platformer/in/Move");
            p_platformer_Jump = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/platformer/in/Jump");
            p_buggy_Steering = SteamVR_Action.Create<SteamVR_Action_Vector2>("/actions/buggy/in/Steering");
            p_buggy_Throttle = SteamVR_Action.Create<SteamVR_Action_Single>("/actions/buggy/in/Throttle");
            p_buggy_Brake = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/buggy/in/Brake");
            p_buggy_Reset = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/buggy/in/Reset");
            p_mixedreality_ExternalCamera = SteamVR_Action.Create<SteamVR_Action_Pose>("/actions/mixedreality/in/ExternalCamera");
            p_rFT_Trigger = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/RFT/in/Trigger");
            p_rFT_Button = SteamVR_Action.Create<SteamVR_Action_Boolean>("/actions/RFT/in/Button");
            p_rFT_touch = SteamVR_Action.Create<SteamVR_Action_Single>("/actions/RFT/in/touch");
        }

        /// <summary>
        /// Entry point that runs the whole registration in a fixed order. StartPreInitActionSets
        /// must precede the set-dictionary step, and PreInitActions must precede
        /// InitializeActionArrays because the arrays read the action fields. The action-dictionary
        /// and finishing steps come last, after every SteamVR_Input array has been assigned.
        /// Reordering these calls changes what each step finds already filled in.
        /// </summary>
        public static void PreInitialize()
        {
            StartPreInitActionSets();
            SteamVR_Input.PreinitializeActionSetDictionaries();
            PreInitActions();
            InitializeActionArrays();
            SteamVR_Input.PreinitializeActionDictionaries();
            SteamVR_Input.PreinitializeFinishActionSets();
        }
    }

    /// <summary>
    /// Typed view of the default set. Each virtual property forwards to the matching
    /// SteamVR_Actions property, so every read goes through that property's GetCopy call again.
    /// </summary>
    public class SteamVR_Input_ActionSet_default : SteamVR_ActionSet
    {
        public virtual SteamVR_Action_Boolean InteractUI
        {
            get { return SteamVR_Actions.default_InteractUI; }
        }

        public virtual SteamVR_Action_Boolean Teleport
        {
            get { return SteamVR_Actions.default_Teleport; }
        }

        public virtual SteamVR_Action_Boolean GrabPinch
        {
            get { return SteamVR_Actions.default_GrabPinch; }
        }

        public virtual SteamVR_Action_Boolean GrabGrip
        {
            get { return SteamVR_Actions.default_GrabGrip; }
        }

        /// <summary>
        /// Returns the same pose action that SteamVR_Input.actionsPose lists first.
        /// </summary>
        public virtual SteamVR_Action_Pose Pose
        {
            get { return SteamVR_Actions.default_Pose; }
        }

        public virtual SteamVR_Action_Skeleton SkeletonLeftHand
        {
            get { return SteamVR_Actions.default_SkeletonLeftHand; }
        }

        public virtual SteamVR_Action_Skeleton SkeletonRightHand
        {
            get { return SteamVR_Actions.default_SkeletonRightHand; }
        }

        public virtual SteamVR_Action_Single Squeeze
        {
            get { return SteamVR_Actions.default_Squeeze; }
        }

        public virtual SteamVR_Action_Boolean HeadsetOnHead
        {
            get { return SteamVR_Actions.default_HeadsetOnHead; }
        }

        public virtual SteamVR_Action_Boolean SnapTurnLeft
        {
            get { return SteamVR_Actions.default_SnapTurnLeft; }
        }

        public virtual SteamVR_Action_Boolean SnapTurnRight
        {
            get { return SteamVR_Actions.default_SnapTurnRight; }
        }

        public virtual SteamVR_Action_Boolean Trigger
        {
            get { return SteamVR_Actions.default_Trigger; }
        }

        public virtual SteamVR_Action_Boolean Left
        {
            get { return SteamVR_Actions.default_Left; }
        }

        public virtual SteamVR_Action_Boolean Right
        {
            get { return SteamVR_Actions.default_Right; }
        }

        /// <summary>
        /// The only output action reachable through a set class; it forwards to default_Haptic.
        /// </summary>
        public virtual SteamVR_Action_Vibration Haptic
        {
            get { return SteamVR_Actions.default_Haptic; }
        }
    }

    /// <summary>
    /// Typed view of the platformer set: a Vector2 movement action and a Boolean jump action.
    /// </summary>
    public class SteamVR_Input_ActionSet_platformer : SteamVR_ActionSet
    {
        public virtual SteamVR_Action_Vector2 Move
        {
            get { return SteamVR_Actions.platformer_Move; }
        }

        public virtual SteamVR_Action_Boolean Jump
        {
            get { return SteamVR_Actions.platformer_Jump; }
        }
    }

    /// <summary>
    /// Typed view of the buggy set, combining a Vector2, a Single and two Boolean actions.
    /// </summary>
    public class SteamVR_Input_ActionSet_buggy : SteamVR_ActionSet
    {
        public virtual SteamVR_Action_Vector2 Steering
        {
            get { return SteamVR_Actions.buggy_Steering; }
        }

        public virtual SteamVR_Action_Single Throttle
        {
            get { return SteamVR_Actions.buggy_Throttle; }
        }

        public virtual SteamVR_Action_Boolean Brake
        {
            get { return SteamVR_Actions.buggy_Brake; }
        }

        public virtual SteamVR_Action_Boolean Reset
        {
            get { return SteamVR_Actions.buggy_Reset; }
        }
    }

    /// <summary>
    /// Typed view of the mixedreality set, whose only action is a pose.
    /// </summary>
    public class SteamVR_Input_ActionSet_mixedreality : SteamVR_ActionSet
    {
        public virtual SteamVR_Action_Pose ExternalCamera
        {
            get { return SteamVR_Actions.mixedreality_ExternalCamera; }
        }
    }

    /// <summary>
    /// Typed view of the RFT set. Its Trigger is a separate action from the default set's Trigger,
    /// since it forwards to rFT_Trigger under the /actions/RFT path.
    /// </summary>
    public class SteamVR_Input_ActionSet_RFT : SteamVR_ActionSet
    {
        public virtual SteamVR_Action_Boolean Trigger
        {
            get { return SteamVR_Actions.rFT_Trigger; }
        }

        public virtual SteamVR_Action_Boolean Button
        {
            get { return SteamVR_Actions.rFT_Button; }
        }

        /// <summary>
        /// A Single action; the property name keeps the lower-case spelling used in its path.
        /// </summary>
        public virtual SteamVR_Action_Single touch
        {
            get { return SteamVR_Actions.rFT_touch; }
        }
    }

    /// <summary>
    /// Set class with no actions; it is still created in StartPreInitActionSets and counted in
    /// SteamVR_Input.actionSets.
    /// </summary>
    public class SteamVR_Input_ActionSet_NewSet : SteamVR_ActionSet
    {
    }
}
