// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// ContactFilter2D: its filtering rules (triggers, layer mask, depth range, normal angle) need no
// physics world, so they are done for real.
using System;

namespace UnityEngine
{
    [Serializable]
    public partial struct ContactFilter2D
    {
        /// <summary>The top of the normal angle range that NoFilter sets: just short of a full turn.</summary>
        public const float NormalAngleUpperLimit = 359.9999f;

        public bool useTriggers;
        public bool useLayerMask;
        public bool useDepth;
        public bool useOutsideDepth;
        public bool useNormalAngle;
        public bool useOutsideNormalAngle;
        public LayerMask layerMask;
        public float minDepth;
        public float maxDepth;
        public float minNormalAngle;
        public float maxNormalAngle;

        /// <summary>Whether any rule can leave a contact out.</summary>
        public bool isFiltering
        {
            get { return !useTriggers || useLayerMask || useDepth || useNormalAngle; }
        }

        /// <summary>Turns every rule off (triggers are let through) and returns the filter.</summary>
        public ContactFilter2D NoFilter()
        {
            useTriggers = true;
            useLayerMask = false;
            layerMask = Physics2D.AllLayers;
            useDepth = false;
            useOutsideDepth = false;
            minDepth = float.NegativeInfinity;
            maxDepth = float.PositiveInfinity;
            useNormalAngle = false;
            useOutsideNormalAngle = false;
            minNormalAngle = 0f;
            maxNormalAngle = NormalAngleUpperLimit;
            return this;
        }

        public void SetLayerMask(LayerMask layerMask)
        {
            this.layerMask = layerMask;
            useLayerMask = true;
        }

        public void ClearLayerMask()
        {
            useLayerMask = false;
        }

        /// <summary>Sets the range and turns depth filtering on; a NaN bound is open and a reversed range is put in order.</summary>
        public void SetDepth(float minDepth, float maxDepth)
        {
            this.minDepth = float.IsNaN(minDepth) ? float.NegativeInfinity : minDepth;
            this.maxDepth = float.IsNaN(maxDepth) ? float.PositiveInfinity : maxDepth;
            if (this.minDepth > this.maxDepth)
            {
                float t = this.minDepth;
                this.minDepth = this.maxDepth;
                this.maxDepth = t;
            }
            useDepth = true;
        }

        public void ClearDepth()
        {
            useDepth = false;
        }

        public void SetNormalAngle(float minNormalAngle, float maxNormalAngle)
        {
            this.minNormalAngle = minNormalAngle;
            this.maxNormalAngle = maxNormalAngle;
            useNormalAngle = true;
        }

        public void ClearNormalAngle()
        {
            useNormalAngle = false;
        }

        /// <summary>A trigger collider is left out unless triggers are used.</summary>
        public bool IsFilteringTrigger(Collider2D collider)
        {
            return !useTriggers && collider.isTrigger;
        }

        /// <summary>An object is left out when the mask is used and lacks the object's layer.</summary>
        public bool IsFilteringLayerMask(GameObject obj)
        {
            return useLayerMask && (layerMask.value & (1 << obj.layer)) == 0;
        }

        /// <summary>
        /// The depth is the object's world z. With depth filtering on, an object outside the range
        /// (bounds included in it) is left out, or one inside it when useOutsideDepth is set.
        /// </summary>
        public bool IsFilteringDepth(GameObject obj)
        {
            if (!useDepth)
            {
                return false;
            }
            float lo = Math.Min(minDepth, maxDepth), hi = Math.Max(minDepth, maxDepth);
            float z = obj.transform.position.z;
            bool inside = z >= lo && z <= hi;
            return useOutsideDepth ? inside : !inside;
        }

        /// <summary>The normal's angle in degrees, anticlockwise from the x axis, goes through the angle rule.</summary>
        public bool IsFilteringNormalAngle(Vector2 normal)
        {
            return IsFilteringNormalAngle(Mathf.Atan2(normal.y, normal.x) * Mathf.Rad2Deg);
        }

        /// <summary>
        /// The range runs anticlockwise from minNormalAngle to maxNormalAngle, whole turns
        /// aside (a range of a full turn or more holds every angle). With the angle rule on, an
        /// angle outside the range is left out, or one inside it when useOutsideNormalAngle is set.
        /// </summary>
        public bool IsFilteringNormalAngle(float angle)
        {
            if (!useNormalAngle)
            {
                return false;
            }
            float span = maxNormalAngle - minNormalAngle;
            bool inside = span >= 360f || Mathf.Repeat(angle - minNormalAngle, 360f) <= Mathf.Repeat(span, 360f);
            return useOutsideNormalAngle ? inside : !inside;
        }
    }
}
