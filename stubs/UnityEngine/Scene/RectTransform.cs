// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// RectTransform: anchors, pivot, size and anchored position; the rectangle and the local position are
// computed from them and the parent's rectangle, as Unity lays them out.
namespace UnityEngine
{
    public partial class RectTransform : Transform
    {
        Vector2 m_AnchoredPosition;

        public RectTransform()
        {
        }

        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);

        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);

        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

        /// <summary>The size beyond the distance between the anchors.</summary>
        public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);

        Rect ParentRect
        {
            get
            {
                var p = parent as RectTransform;
                return p == null ? new Rect(0f, 0f, 0f, 0f) : p.rect;
            }
        }

        /// <summary>The point in the parent that the anchored position is measured from: the anchors' rectangle at the pivot.</summary>
        Vector2 AnchorReference
        {
            get
            {
                var pr = ParentRect;
                var at = new Vector2(Mathf.Lerp(anchorMin.x, anchorMax.x, pivot.x), Mathf.Lerp(anchorMin.y, anchorMax.y, pivot.y));
                return pr.min + Vector2.Scale(pr.size, at);
            }
        }

        /// <summary>The rectangle in local space, around the pivot.</summary>
        public Rect rect
        {
            get
            {
                var size = Vector2.Scale(ParentRect.size, anchorMax - anchorMin) + sizeDelta;
                return new Rect(-pivot.x * size.x, -pivot.y * size.y, size.x, size.y);
            }
        }

        /// <summary>The pivot's place from the anchors' reference point: kept when the anchors or the parent's size change, so the rectangle moves.</summary>
        public Vector2 anchoredPosition
        {
            get { return m_AnchoredPosition; }
            set { m_AnchoredPosition = value; hasChanged = true; }
        }

        /// <summary>Follows from the anchored position; setting it moves the anchored position.</summary>
        public override Vector3 localPosition
        {
            get
            {
                var p = AnchorReference + anchoredPosition;
                return new Vector3(p.x, p.y, base.localPosition.z);
            }
            set
            {
                anchoredPosition = (Vector2)value - AnchorReference;
                base.localPosition = value;
            }
        }

        public Vector3 anchoredPosition3D
        {
            get
            {
                var p = anchoredPosition;
                return new Vector3(p.x, p.y, localPosition.z);
            }
            set
            {
                anchoredPosition = new Vector2(value.x, value.y);
                localPosition = new Vector3(localPosition.x, localPosition.y, value.z);
            }
        }

        /// <summary>The lower left corner relative to the lower left anchor.</summary>
        public Vector2 offsetMin
        {
            get { return anchoredPosition - Vector2.Scale(sizeDelta, pivot); }
            set
            {
                var offset = value - offsetMin;
                sizeDelta -= offset;
                anchoredPosition += Vector2.Scale(offset, Vector2.one - pivot);
            }
        }

        /// <summary>The upper right corner relative to the upper right anchor.</summary>
        public Vector2 offsetMax
        {
            get { return anchoredPosition + Vector2.Scale(sizeDelta, Vector2.one - pivot); }
            set
            {
                var offset = value - offsetMax;
                sizeDelta += offset;
                anchoredPosition += Vector2.Scale(offset, pivot);
            }
        }

        /// <summary>Everything is computed when read, so there is nothing to bring up to date.</summary>
        public void ForceUpdateRectTransforms()
        {
        }

        /// <summary>Fills bottom left, top left, top right, bottom right, in local space.</summary>
        public void GetLocalCorners(Vector3[] fourCornersArray)
        {
            if (fourCornersArray == null || fourCornersArray.Length < 4)
            {
                Debug.LogError("Calling GetLocalCorners with an array that is null or has less than 4 elements.");
                return;
            }
            var r = rect;
            fourCornersArray[0] = new Vector3(r.xMin, r.yMin, 0f);
            fourCornersArray[1] = new Vector3(r.xMin, r.yMax, 0f);
            fourCornersArray[2] = new Vector3(r.xMax, r.yMax, 0f);
            fourCornersArray[3] = new Vector3(r.xMax, r.yMin, 0f);
        }

        public void GetWorldCorners(Vector3[] fourCornersArray)
        {
            if (fourCornersArray == null || fourCornersArray.Length < 4)
            {
                Debug.LogError("Calling GetWorldCorners with an array that is null or has less than 4 elements.");
                return;
            }
            GetLocalCorners(fourCornersArray);
            for (int i = 0; i < 4; i++)
            {
                fourCornersArray[i] = TransformPoint(fourCornersArray[i]);
            }
        }
    }
}
