// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Animator: parameters kept by name and by hash, properties keep what is set; nothing animates.
using System;
using System.Collections.Generic;
using UnityEngine.Playables;

namespace UnityEngine
{
    /// <summary>
    /// Parameters are created by the first Set call for a name or hash and can then be read back by
    /// either. Layer weights, IK goals, the match flag and the recorder mode keep what is set,
    /// while state, playback and look-at calls do nothing.
    /// </summary>
    public enum AvatarIKGoal
    {
        LeftFoot,
        RightFoot,
        LeftHand,
        RightHand,
    }

    public enum AvatarIKHint
    {
        LeftKnee,
        RightKnee,
        LeftElbow,
        RightElbow,
    }

    public enum AvatarTarget
    {
        Root,
        Body,
        LeftFoot,
        RightFoot,
        LeftHand,
        RightHand,
    }

    public enum AnimatorUpdateMode
    {
        Normal,
        AnimatePhysics,
        UnscaledTime,
    }

    public enum AnimatorCullingMode
    {
        AlwaysAnimate,
        CullUpdateTransforms,
        CullCompletely,
    }

    public enum AnimatorRecorderMode
    {
        Offline,
        Playback,
        Record,
    }

    public enum AnimatorControllerParameterType
    {
        Float,
        Int,
        Bool,
        Trigger,
    }

    public enum DurationUnit
    {
        Fixed,
        Normalized,
    }

    /// <summary>
    /// Unity's enum also holds shoulders, toes, eyes, jaw, fingers and the upper chest, with the
    /// shoulders placed before the upper arms, so LeftUpperArm and every later value, LastBone
    /// among them, differ from Unity's.
    /// </summary>
    public enum HumanBodyBones
    {
        Hips,
        LeftUpperLeg,
        RightUpperLeg,
        LeftLowerLeg,
        RightLowerLeg,
        LeftFoot,
        RightFoot,
        Spine,
        Chest,
        Neck,
        Head,
        LeftUpperArm,
        RightUpperArm,
        LeftLowerArm,
        RightLowerArm,
        LeftHand,
        RightHand,
        LastBone,
    }

    public partial class Animator : Behaviour
    {
        /// <summary>One parameter: its description and its current value.</summary>
        class Parameter
        {
            public AnimatorControllerParameter info;
            public float floatValue;
            public int intValue;
            public bool boolValue;
            public float velocity; // for the damped SetFloat
        }

        readonly Dictionary<int, Parameter> m_Parameters = new Dictionary<int, Parameter>();
        readonly List<Parameter> m_ParameterOrder = new List<Parameter>();
        readonly Dictionary<int, float> m_LayerWeights = new Dictionary<int, float>();
        readonly Vector3[] m_IKPositions = new Vector3[4];
        readonly Quaternion[] m_IKRotations = { Quaternion.identity, Quaternion.identity, Quaternion.identity, Quaternion.identity };
        readonly float[] m_IKPositionWeights = new float[4];
        readonly float[] m_IKRotationWeights = new float[4];
        readonly Vector3[] m_IKHintPositions = new Vector3[4];
        readonly float[] m_IKHintPositionWeights = new float[4];

        /// <summary>A name's hash; the same name always gives the same id (null hashes as "").</summary>
        public static int StringToHash(string name)
        {
            // FNV-1a over the UTF-16 code units: fixed across runs, unlike string.GetHashCode
            unchecked
            {
                // Ids from this hash do not match the ones Unity's StringToHash returns, so hash
                // numbers copied from a Unity project find no parameter here; get ids through this
                // method instead.
                uint hash = 2166136261;
                foreach (char c in name ?? string.Empty)
                {
                    hash = (hash ^ c) * 16777619;
                }
                return (int)hash;
            }
        }

        public float speed { get; set; } = 1f;
        public bool applyRootMotion { get; set; }
        public Avatar avatar { get; set; }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public AnimatorUpdateMode updateMode { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public Vector3 bodyPosition { get; set; }
        public Quaternion bodyRotation { get; set; } = Quaternion.identity;
        public Vector3 rootPosition { get; set; }
        public Quaternion rootRotation { get; set; } = Quaternion.identity;
        public float feetPivotActive { get; set; }
        public bool layersAffectMassCenter { get; set; }
        public bool linearVelocityBlending { get; set; }
        public bool stabilizeFeet { get; set; }
        public float playbackTime { get; set; } = -1f;
        public float recorderStartTime { get; set; } = -1f;
        public float recorderStopTime { get; set; } = -1f;
        public AnimatorRecorderMode recorderMode { get; private set; }

        // what an animated avatar would report; here nothing moves
        public Vector3 angularVelocity { get { return Vector3.zero; } }
        public Vector3 velocity { get { return Vector3.zero; } }
        public Vector3 deltaPosition { get { return Vector3.zero; } }
        public Quaternion deltaRotation { get { return Quaternion.identity; } }
        public Vector3 pivotPosition { get { return Vector3.zero; } }
        public float pivotWeight { get { return 0f; } }
        public Vector3 targetPosition { get { return Vector3.zero; } }
        public Quaternion targetRotation { get { return Quaternion.identity; } }
        public float gravityWeight { get { return 0f; } }
        public float humanScale { get { return 1f; } }
        public float leftFeetBottomHeight { get { return 0f; } }
        public float rightFeetBottomHeight { get { return 0f; } }
        public bool isHuman { get { return avatar != null && avatar.isHuman; } }
        public bool hasRootMotion { get { return false; } }
        public bool hasTransformHierarchy { get { return true; } }
        public bool hasBoundPlayables { get { return false; } }
        public bool isOptimizable { get { return false; } }
        public bool isInitialized { get { return true; } }
        public bool isMatchingTarget { get; private set; }
        public int layerCount { get { return 0; } }
        public PlayableGraph playableGraph { get { return default(PlayableGraph); } }

        public AnimatorControllerParameter[] parameters
        {
            get { return m_ParameterOrder.ConvertAll(p => p.info).ToArray(); }
        }

        public int parameterCount
        {
            get { return m_ParameterOrder.Count; }
        }

        public AnimatorControllerParameter GetParameter(int index)
        {
            return m_ParameterOrder[index].info;
        }

        /// <summary>The parameter with this hash; one set by name or hash for the first time is added.</summary>
        Parameter Param(int id, string name, AnimatorControllerParameterType type, bool add)
        {
            // Unity's Animator only sets parameters its controller defines and warns on others.
            // Here the first Set call for an unknown hash creates the parameter with that call's
            // type, and a later Set of another type writes its own field of the same entry without
            // changing the type.
            Parameter p;
            if (!m_Parameters.TryGetValue(id, out p))
            {
                if (!add)
                {
                    return null;
                }
                p = new Parameter { info = new AnimatorControllerParameter { type = type } };
                p.info.m_Hash = id;
                m_Parameters.Add(id, p);
                m_ParameterOrder.Add(p);
            }
            if (name != null && string.IsNullOrEmpty(p.info.name))
            {
                p.info.name = name;
            }
            return p;
        }

        /// <summary>
        /// Reading a parameter that was never set gives 0, 0f or false without adding it, and logs
        /// nothing, whereas Unity warns about a parameter its controller lacks.
        /// </summary>
        public float GetFloat(string name) { var p = Param(StringToHash(name), name, 0, false); return p == null ? 0f : p.floatValue; }
        public float GetFloat(int id) { var p = Param(id, null, 0, false); return p == null ? 0f : p.floatValue; }
        public int GetInteger(string name) { var p = Param(StringToHash(name), name, 0, false); return p == null ? 0 : p.intValue; }
        public int GetInteger(int id) { var p = Param(id, null, 0, false); return p == null ? 0 : p.intValue; }
        public bool GetBool(string name) { var p = Param(StringToHash(name), name, 0, false); return p != null && p.boolValue; }
        public bool GetBool(int id) { var p = Param(id, null, 0, false); return p != null && p.boolValue; }

        public void SetFloat(string name, float value) { Param(StringToHash(name), name, AnimatorControllerParameterType.Float, true).floatValue = value; }
        public void SetFloat(int id, float value) { Param(id, null, AnimatorControllerParameterType.Float, true).floatValue = value; }
        public void SetInteger(string name, int value) { Param(StringToHash(name), name, AnimatorControllerParameterType.Int, true).intValue = value; }
        public void SetInteger(int id, int value) { Param(id, null, AnimatorControllerParameterType.Int, true).intValue = value; }
        public void SetBool(string name, bool value) { Param(StringToHash(name), name, AnimatorControllerParameterType.Bool, true).boolValue = value; }
        public void SetBool(int id, bool value) { Param(id, null, AnimatorControllerParameterType.Bool, true).boolValue = value; }
        /// <summary>
        /// A trigger set here stays true until ResetTrigger, because no transition consumes it; in
        /// Unity a transition that uses the trigger resets it.
        /// </summary>
        public void SetTrigger(string name) { Param(StringToHash(name), name, AnimatorControllerParameterType.Trigger, true).boolValue = true; }
        public void SetTrigger(int id) { Param(id, null, AnimatorControllerParameterType.Trigger, true).boolValue = true; }
        public void ResetTrigger(string name) { Param(StringToHash(name), name, AnimatorControllerParameterType.Trigger, true).boolValue = false; }
        public void ResetTrigger(int id) { Param(id, null, AnimatorControllerParameterType.Trigger, true).boolValue = false; }

        /// <summary>Moves the value toward its target as a critically damped spring over deltaTime.</summary>
        public void SetFloat(string name, float value, float dampTime, float deltaTime)
        {
            SetFloatDamped(Param(StringToHash(name), name, AnimatorControllerParameterType.Float, true), value, dampTime, deltaTime);
        }

        public void SetFloat(int id, float value, float dampTime, float deltaTime)
        {
            SetFloatDamped(Param(id, null, AnimatorControllerParameterType.Float, true), value, dampTime, deltaTime);
        }

        static void SetFloatDamped(Parameter p, float value, float dampTime, float deltaTime)
        {
            p.floatValue = Mathf.SmoothDamp(p.floatValue, value, ref p.velocity, dampTime, Mathf.Infinity, deltaTime);
        }

        public bool IsParameterControlledByCurve(string name) { return false; }
        public bool IsParameterControlledByCurve(int id) { return false; }

        // layers: without a controller there are none; weights are kept as set
        public string GetLayerName(int layerIndex) { return null; }
        public int GetLayerIndex(string layerName) { return -1; }

        public float GetLayerWeight(int layerIndex)
        {
            float w;
            return m_LayerWeights.TryGetValue(layerIndex, out w) ? w : 0f;
        }

        public void SetLayerWeight(int layerIndex, float weight) { m_LayerWeights[layerIndex] = weight; }

        // states: no state machine runs, so no state, clip or transition is current
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return default(AnimatorStateInfo); }
        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return default(AnimatorStateInfo); }
        public AnimatorTransitionInfo GetAnimatorTransitionInfo(int layerIndex) { return default(AnimatorTransitionInfo); }
        public AnimatorClipInfo[] GetCurrentAnimatorClipInfo(int layerIndex) { return new AnimatorClipInfo[0]; }
        public AnimatorClipInfo[] GetNextAnimatorClipInfo(int layerIndex) { return new AnimatorClipInfo[0]; }
        public int GetCurrentAnimatorClipInfoCount(int layerIndex) { return 0; }
        public int GetNextAnimatorClipInfoCount(int layerIndex) { return 0; }
        public bool IsInTransition(int layerIndex) { return false; }
        public bool HasState(int layerIndex, int stateID) { return false; }

        /// <summary>
        /// These do nothing here; in Unity they start or blend states, and Update advances the
        /// animator by deltaTime.
        /// </summary>
        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity) { }
        public void Play(int stateNameHash, int layer = -1, float normalizedTime = float.NegativeInfinity) { }
        public void PlayInFixedTime(string stateName, int layer = -1, float fixedTime = float.NegativeInfinity) { }
        public void PlayInFixedTime(int stateNameHash, int layer = -1, float fixedTime = float.NegativeInfinity) { }
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer = -1, float normalizedTimeOffset = float.NegativeInfinity, float normalizedTransitionTime = 0f) { }
        public void CrossFade(int stateHashName, float normalizedTransitionDuration, int layer = -1, float normalizedTimeOffset = float.NegativeInfinity, float normalizedTransitionTime = 0f) { }
        public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer = -1, float fixedTimeOffset = 0f, float normalizedTransitionTime = 0f) { }
        public void CrossFadeInFixedTime(int stateHashName, float fixedTransitionDuration, int layer = -1, float fixedTimeOffset = 0f, float normalizedTransitionTime = 0f) { }
        public void Update(float deltaTime) { }
        public void Rebind() { }
        public void ApplyBuiltinRootMotion() { }

        // IK and look-at: kept as set, applied to nothing
        public Vector3 GetIKPosition(AvatarIKGoal goal) { return m_IKPositions[(int)goal]; }
        public void SetIKPosition(AvatarIKGoal goal, Vector3 goalPosition) { m_IKPositions[(int)goal] = goalPosition; }
        public Quaternion GetIKRotation(AvatarIKGoal goal) { return m_IKRotations[(int)goal]; }
        public void SetIKRotation(AvatarIKGoal goal, Quaternion goalRotation) { m_IKRotations[(int)goal] = goalRotation; }
        public float GetIKPositionWeight(AvatarIKGoal goal) { return m_IKPositionWeights[(int)goal]; }
        public void SetIKPositionWeight(AvatarIKGoal goal, float value) { m_IKPositionWeights[(int)goal] = value; }
        public float GetIKRotationWeight(AvatarIKGoal goal) { return m_IKRotationWeights[(int)goal]; }
        public void SetIKRotationWeight(AvatarIKGoal goal, float value) { m_IKRotationWeights[(int)goal] = value; }
        public Vector3 GetIKHintPosition(AvatarIKHint hint) { return m_IKHintPositions[(int)hint]; }
        public void SetIKHintPosition(AvatarIKHint hint, Vector3 hintPosition) { m_IKHintPositions[(int)hint] = hintPosition; }
        public float GetIKHintPositionWeight(AvatarIKHint hint) { return m_IKHintPositionWeights[(int)hint]; }
        public void SetIKHintPositionWeight(AvatarIKHint hint, float value) { m_IKHintPositionWeights[(int)hint] = value; }
        public void SetLookAtPosition(Vector3 lookAtPosition) { }
        public void SetLookAtWeight(float weight) { }
        public void SetLookAtWeight(float weight, float bodyWeight) { }
        public void SetLookAtWeight(float weight, float bodyWeight, float headWeight) { }
        public void SetLookAtWeight(float weight, float bodyWeight, float headWeight, float eyesWeight) { }
        public void SetLookAtWeight(float weight, float bodyWeight, float headWeight, float eyesWeight, float clampWeight) { }

        // no humanoid skeleton is bound
        public Transform GetBoneTransform(HumanBodyBones humanBoneId) { return null; }
        public void SetBoneLocalRotation(HumanBodyBones humanBoneId, Quaternion rotation) { }

        public void MatchTarget(Vector3 matchPosition, Quaternion matchRotation, AvatarTarget targetBodyPart, MatchTargetWeightMask weightMask, float startNormalizedTime, float targetNormalizedTime = 1f)
        {
            // The flag stays true until InterruptMatchTarget, since no match ever runs to its end
            // here; Unity clears it when the match completes.
            isMatchingTarget = true;
        }

        public void InterruptMatchTarget(bool completeMatch = true)
        {
            isMatchingTarget = false;
        }

        public void SetTarget(AvatarTarget targetIndex, float targetNormalizedTime) { }

        public void StartRecording(int frameCount)
        {
            recorderMode = AnimatorRecorderMode.Record;
        }

        public void StopRecording()
        {
            recorderMode = AnimatorRecorderMode.Offline;
        }

        public void StartPlayback()
        {
            recorderMode = AnimatorRecorderMode.Playback;
        }

        public void StopPlayback()
        {
            recorderMode = AnimatorRecorderMode.Offline;
        }
    }

    public partial class AnimatorControllerParameter
    {
        internal int m_Hash;
        string m_Name;

        public string name
        {
            get { return m_Name; }
            set
            {
                m_Name = value;
                m_Hash = Animator.StringToHash(value);
            }
        }

        public int nameHash
        {
            get { return m_Hash; }
        }

        public AnimatorControllerParameterType type { get; set; }
        public float defaultFloat { get; set; }
        public int defaultInt { get; set; }
        public bool defaultBool { get; set; }
    }

    public partial struct AnimatorStateInfo
    {
        public int fullPathHash { get; internal set; }
        public int shortNameHash { get; internal set; }
        public int tagHash { get; internal set; }
        public float normalizedTime { get; internal set; }
        public float length { get; internal set; }
        public float speed { get; internal set; }
        public float speedMultiplier { get; internal set; }
        public bool loop { get; internal set; }

        public bool IsName(string name)
        {
            int hash = Animator.StringToHash(name);
            return hash == fullPathHash || hash == shortNameHash;
        }

        public bool IsTag(string tag)
        {
            return Animator.StringToHash(tag) == tagHash;
        }
    }

    public partial struct AnimatorTransitionInfo
    {
        public int fullPathHash { get; internal set; }
        public int nameHash { get; internal set; }
        public int userNameHash { get; internal set; }
        public DurationUnit durationUnit { get; internal set; }
        public float duration { get; internal set; }
        public float normalizedTime { get; internal set; }
        public bool anyState { get; internal set; }

        public bool IsName(string name)
        {
            int hash = Animator.StringToHash(name);
            return hash == nameHash || hash == fullPathHash;
        }

        public bool IsUserName(string name)
        {
            return Animator.StringToHash(name) == userNameHash;
        }
    }

    public partial struct AnimatorClipInfo
    {
        AnimationClip m_Clip;
        float m_Weight;

        public AnimationClip clip
        {
            get { return m_Clip; }
        }

        public float weight
        {
            get { return m_Weight; }
        }
    }

    public partial struct MatchTargetWeightMask
    {
        public Vector3 positionXYZWeight { get; set; }
        public float rotationWeight { get; set; }
    }

    public partial class RuntimeAnimatorController : Object
    {
        internal readonly List<AnimationClip> m_Clips = new List<AnimationClip>();

        public AnimationClip[] animationClips
        {
            get { return m_Clips.ToArray(); }
        }
    }

    public partial class AnimatorOverrideController : RuntimeAnimatorController
    {
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        /// <summary>One override slot per clip of the controller it overrides.</summary>
        public int overridesCount
        {
            get { return runtimeAnimatorController == null ? 0 : runtimeAnimatorController.m_Clips.Count; }
        }
    }
}
