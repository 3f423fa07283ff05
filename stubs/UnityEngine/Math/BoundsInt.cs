// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    /// <summary>
    /// An axis-aligned box on the integer grid, from its corner position and its size.
    /// </summary>
    [Serializable]
    public partial struct BoundsInt : IEquatable<BoundsInt>, IFormattable
    {
        public Vector3Int position;
        public Vector3Int size;

        public int x { get { return position.x; } set { position.x = value; } }
        public int y { get { return position.y; } set { position.y = value; } }
        public int z { get { return position.z; } set { position.z = value; } }

        public Vector3 center { get { return new Vector3(x + size.x / 2f, y + size.y / 2f, z + size.z / 2f); } }

        public Vector3Int min
        {
            get { return new Vector3Int(xMin, yMin, zMin); }
            set { xMin = value.x; yMin = value.y; zMin = value.z; }
        }

        public Vector3Int max
        {
            get { return new Vector3Int(xMax, yMax, zMax); }
            set { xMax = value.x; yMax = value.y; zMax = value.z; }
        }

        // Moving one face keeps the opposite face where it was.
        public int xMin
        {
            get { return Math.Min(position.x, position.x + size.x); }
            set { int oldMax = xMax; position.x = value; size.x = oldMax - value; }
        }

        public int yMin
        {
            get { return Math.Min(position.y, position.y + size.y); }
            set { int oldMax = yMax; position.y = value; size.y = oldMax - value; }
        }

        public int zMin
        {
            get { return Math.Min(position.z, position.z + size.z); }
            set { int oldMax = zMax; position.z = value; size.z = oldMax - value; }
        }

        public int xMax
        {
            get { return Math.Max(position.x, position.x + size.x); }
            set { size.x = value - position.x; }
        }

        public int yMax
        {
            get { return Math.Max(position.y, position.y + size.y); }
            set { size.y = value - position.y; }
        }

        public int zMax
        {
            get { return Math.Max(position.z, position.z + size.z); }
            set { size.z = value - position.z; }
        }

        /// <summary>
        /// Unlike Unity's, this enumerator has no GetEnumerator, so foreach can't walk it directly;
        /// call MoveNext and Current instead.
        /// </summary>
        public PositionEnumerator allPositionsWithin { get { return new PositionEnumerator(min, max); } }

        public void SetMinMax(Vector3Int minPosition, Vector3Int maxPosition)
        {
            min = minPosition;
            max = maxPosition;
        }

        // Shrinks this box to the part inside bounds (keeping a corner inside bounds).
        public void ClampToBounds(BoundsInt bounds)
        {
            Vector3Int p = new Vector3Int(
                Math.Max(Math.Min(bounds.xMax, position.x), bounds.xMin),
                Math.Max(Math.Min(bounds.yMax, position.y), bounds.yMin),
                Math.Max(Math.Min(bounds.zMax, position.z), bounds.zMin));
            size = new Vector3Int(
                Math.Min(bounds.xMax - p.x, size.x),
                Math.Min(bounds.yMax - p.y, size.y),
                Math.Min(bounds.zMax - p.z, size.z));
            position = p;
        }

        public bool Contains(Vector3Int position)
        {
            return position.x >= xMin && position.y >= yMin && position.z >= zMin
                && position.x < xMax && position.y < yMax && position.z < zMax;
        }

        public override bool Equals(object other)
        {
            return other is BoundsInt && Equals((BoundsInt)other);
        }

        public bool Equals(BoundsInt other)
        {
            return position.Equals(other.position) && size.Equals(other.size);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(position, size);
        }

        public override string ToString()
        {
            return ToString(null, null);
        }

        public string ToString(string format, IFormatProvider formatProvider)
        {
            return "Position: " + position.ToString(format, formatProvider) + ", Size: " + size.ToString(format, formatProvider);
        }

        /// <summary>
        /// Walks every grid position from min (inclusive) to max (exclusive), x first, then y, then z.
        /// </summary>
        public struct PositionEnumerator : IEnumerator<Vector3Int>
        {
            private readonly Vector3Int _min;
            private readonly Vector3Int _max;
            private Vector3Int _current;

            public PositionEnumerator(Vector3Int min, Vector3Int max)
            {
                _min = min;
                _max = max;
                _current = new Vector3Int(min.x - 1, min.y, min.z);
            }

            public Vector3Int Current { get { return _current; } }

            object IEnumerator.Current { get { return _current; } }

            public bool MoveNext()
            {
                if (_min.x >= _max.x || _min.y >= _max.y || _current.z >= _max.z)
                {
                    return false;
                }
                _current.x++;
                if (_current.x >= _max.x)
                {
                    _current.x = _min.x;
                    _current.y++;
                    if (_current.y >= _max.y)
                    {
                        _current.y = _min.y;
                        _current.z++;
                    }
                }
                return _current.z < _max.z;
            }

            public void Reset()
            {
                _current = new Vector3Int(_min.x - 1, _min.y, _min.z);
            }

            public void Dispose()
            {
            }
        }
    }
}
