// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Avatar, AvatarBuilder, AvatarMask and the humanoid description types: data kept as set; no skeleton is solved.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Avatars built here only record whether a GameObject and, for humans, a bone mapping were
    /// given. A pose handler stores the pose it is given, where Unity reads and moves the avatar's
    /// transforms.
    /// </summary>
    public enum AvatarMaskBodyPart
    {
        Root,
        Body,
        Head,
        LeftLeg,
        RightLeg,
        LeftArm,
        RightArm,
        LeftFingers,
        RightFingers,
        LeftFootIK,
        RightFootIK,
        LeftHandIK,
        RightHandIK,
        LastBodyPart,
    }

    public partial class Avatar : Object
    {
        public bool isValid { get; internal set; }
        public bool isHuman { get; internal set; }
    }

    public partial class AvatarBuilder
    {
        public static Avatar BuildGenericAvatar(GameObject go, string rootMotionTransformName)
        {
            return new Avatar { isValid = go != null };
        }

        /// <summary>The avatar is human and valid when the description maps some bones.</summary>
        public static Avatar BuildHumanAvatar(GameObject go, HumanDescription humanDescription)
        {
            // Unity checks the mapping against the GameObject's hierarchy and required bones; here
            // any non-empty human array with a GameObject gives a valid human avatar, even if its
            // names match no transform.
            bool human = go != null && humanDescription.human != null && humanDescription.human.Length > 0;
            return new Avatar { isValid = human, isHuman = human };
        }
    }

    public partial class AvatarMask : Object
    {
        readonly List<string> m_Paths = new List<string>();
        readonly List<bool> m_Active = new List<bool>();
        readonly bool[] m_BodyParts = { true, true, true, true, true, true, true, true, true, true, true, true, true };

        public int transformCount
        {
            get { return m_Paths.Count; }
            set
            {
                while (m_Paths.Count > value)
                {
                    m_Paths.RemoveAt(m_Paths.Count - 1);
                    m_Active.RemoveAt(m_Active.Count - 1);
                }
                while (m_Paths.Count < value)
                {
                    m_Paths.Add(string.Empty);
                    m_Active.Add(true);
                }
            }
        }

        public string GetTransformPath(int index) { return m_Paths[index]; }
        public void SetTransformPath(int index, string path) { m_Paths[index] = path; }
        public bool GetTransformActive(int index) { return m_Active[index]; }
        public void SetTransformActive(int index, bool value) { m_Active[index] = value; }
        public bool GetHumanoidBodyPartActive(AvatarMaskBodyPart index) { return m_BodyParts[(int)index]; }
        public void SetHumanoidBodyPartActive(AvatarMaskBodyPart index, bool value) { m_BodyParts[(int)index] = value; }

        /// <summary>Adds the transform's path ("" for itself), and its children's when recursive.</summary>
        public void AddTransformPath(Transform transform, bool recursive = true)
        {
            foreach (var path in Paths(transform, string.Empty, recursive))
            {
                if (!m_Paths.Contains(path))
                {
                    m_Paths.Add(path);
                    m_Active.Add(true);
                }
            }
        }

        public void RemoveTransformPath(Transform transform, bool recursive = true)
        {
            foreach (var path in Paths(transform, string.Empty, recursive))
            {
                int i = m_Paths.IndexOf(path);
                if (i >= 0)
                {
                    m_Paths.RemoveAt(i);
                    m_Active.RemoveAt(i);
                }
            }
        }

        static IEnumerable<string> Paths(Transform t, string path, bool recursive)
        {
            yield return path;
            if (!recursive)
            {
                yield break;
            }
            for (int i = 0; i < t.childCount; i++)
            {
                var child = t.GetChild(i);
                foreach (var p in Paths(child, path.Length == 0 ? child.name : path + "/" + child.name, true))
                {
                    yield return p;
                }
            }
        }
    }

    public partial struct HumanDescription
    {
        public HumanBone[] human;
        public SkeletonBone[] skeleton;
        public float upperArmTwist { get; set; }
        public float lowerArmTwist { get; set; }
        public float upperLegTwist { get; set; }
        public float lowerLegTwist { get; set; }
        public float armStretch { get; set; }
        public float legStretch { get; set; }
        public float feetSpacing { get; set; }
        public bool hasTranslationDoF { get; set; }
    }

    public partial struct HumanBone
    {
        public HumanLimit limit;
        public string boneName { get; set; }
        public string humanName { get; set; }
    }

    public partial struct HumanLimit
    {
        public Vector3 min { get; set; }
        public Vector3 max { get; set; }
        public Vector3 center { get; set; }
        public float axisLength { get; set; }
        public bool useDefaultValues { get; set; }
    }

    public partial struct SkeletonBone
    {
        public string name;
        public Vector3 position;
        public Quaternion rotation;
        public Vector3 scale;
    }

    public partial struct HumanPose
    {
        public Vector3 bodyPosition;
        public Quaternion bodyRotation;
        public float[] muscles;
    }

    /// <summary>Keeps the last pose set; before that, the avatar's rest pose (no muscle moved).</summary>
    public partial class HumanPoseHandler
    {
        HumanPose m_Pose = new HumanPose { bodyRotation = Quaternion.identity, muscles = new float[HumanTrait.MuscleCount] };

        public void GetHumanPose(ref HumanPose humanPose)
        {
            humanPose.bodyPosition = m_Pose.bodyPosition;
            humanPose.bodyRotation = m_Pose.bodyRotation;
            humanPose.muscles = (float[])m_Pose.muscles.Clone();
        }

        public void SetHumanPose(ref HumanPose humanPose)
        {
            m_Pose.bodyPosition = humanPose.bodyPosition;
            m_Pose.bodyRotation = humanPose.bodyRotation;
            m_Pose.muscles = humanPose.muscles == null ? new float[HumanTrait.MuscleCount] : (float[])humanPose.muscles.Clone();
        }
    }

    /// <summary>The humanoid rig's bones are those of HumanBodyBones; this stand-in defines no muscles.</summary>
    public partial class HumanTrait
    {
        public static int BoneCount
        {
            get { return (int)HumanBodyBones.LastBone; }
        }

        public static string[] BoneName
        {
            get
            {
                var names = new string[BoneCount];
                for (int i = 0; i < names.Length; i++)
                {
                    names[i] = ((HumanBodyBones)i).ToString();
                }
                return names;
            }
        }

        /// <summary>
        /// Unity's humanoid has muscles, so its pose muscle arrays are not empty; here every pose's
        /// muscle array is empty, and the muscle lookups below give -1 or 0.
        /// </summary>
        public static int MuscleCount
        {
            get { return 0; }
        }

        public static string[] MuscleName
        {
            get { return new string[0]; }
        }

        /// <summary>
        /// Unity's rig requires bones such as the hips, spine, head, legs and arms; here
        /// RequiredBone is false for every index.
        /// </summary>
        public static int RequiredBoneCount
        {
            get { return 0; }
        }

        public static bool RequiredBone(int i) { return false; }
        public static int BoneFromMuscle(int i) { return -1; }
        public static int MuscleFromBone(int i, int dofIndex) { return -1; }
        public static int GetParentBone(int i) { return -1; }
        public static float GetMuscleDefaultMin(int i) { return 0f; }
        public static float GetMuscleDefaultMax(int i) { return 0f; }
    }
}
