// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    /// <summary>
    /// A 2D rectangle on the integer grid, from its corner (x, y) and its size.
    /// </summary>
    [Serializable]
    public partial struct RectInt : IEquatable<RectInt>, IFormattable
    {
        /// <summary>
        /// Unity's RectInt has constructors that take (x, y, width, height) or a position and a
        /// size, but this stub declares none, so a value starts from the default all-zero struct
        /// and is filled through these fields or the properties below.
        /// </summary>
        public int x;
        public int y;
        public int width;
        public int height;

        public Vector2 center { get { return new Vector2(x + width / 2f, y + height / 2f); } }

        public Vector2Int position
        {
            get { return new Vector2Int(x, y); }
            set { x = value.x; y = value.y; }
        }

        public Vector2Int size
        {
            get { return new Vector2Int(width, height); }
            set { width = value.x; height = value.y; }
        }

        public Vector2Int min
        {
            get { return new Vector2Int(xMin, yMin); }
            set { xMin = value.x; yMin = value.y; }
        }

        public Vector2Int max
        {
            get { return new Vector2Int(xMax, yMax); }
            set { xMax = value.x; yMax = value.y; }
        }

        // Moving one edge keeps the opposite edge where it was.
        public int xMin
        {
            get { return Math.Min(x, x + width); }
            set { int oldMax = xMax; x = value; width = oldMax - x; }
        }

        public int yMin
        {
            get { return Math.Min(y, y + height); }
            set { int oldMax = yMax; y = value; height = oldMax - y; }
        }

        public int xMax
        {
            get { return Math.Max(x, x + width); }
            set { width = value - x; }
        }

        public int yMax
        {
            get { return Math.Max(y, y + height); }
            set { height = value - y; }
        }

        /// <summary>
        /// In Unity the returned enumerator also has a GetEnumerator method, so it can be used
        /// directly in a foreach loop. This stub's PositionEnumerator has none, so it has to be
        /// stepped by hand with MoveNext and Current.
        /// </summary>
        public PositionEnumerator allPositionsWithin { get { return new PositionEnumerator(min, max); } }

        public void SetMinMax(Vector2Int minPosition, Vector2Int maxPosition)
        {
            min = minPosition;
            max = maxPosition;
        }

        // Shrinks this rectangle to the part inside bounds (keeping a corner inside bounds).
        public void ClampToBounds(RectInt bounds)
        {
            int nx = Math.Max(Math.Min(bounds.xMax, x), bounds.xMin);
            int ny = Math.Max(Math.Min(bounds.yMax, y), bounds.yMin);
            width = Math.Min(bounds.xMax - nx, width);
            height = Math.Min(bounds.yMax - ny, height);
            x = nx;
            y = ny;
        }

        public bool Contains(Vector2Int position)
        {
            return position.x >= xMin && position.y >= yMin && position.x < xMax && position.y < yMax;
        }

        public override bool Equals(object other)
        {
            return other is RectInt && Equals((RectInt)other);
        }

        public bool Equals(RectInt other)
        {
            return x == other.x && y == other.y && width == other.width && height == other.height;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(x, y, width, height);
        }

        public override string ToString()
        {
            return ToString(null, null);
        }

        public string ToString(string format, IFormatProvider formatProvider)
        {
            if (formatProvider == null)
            {
                formatProvider = CultureInfo.InvariantCulture.NumberFormat;
            }
            return "(x:" + x.ToString(format, formatProvider) + ", y:" + y.ToString(format, formatProvider)
                + ", width:" + width.ToString(format, formatProvider) + ", height:" + height.ToString(format, formatProvider) + ")";
        }

        /// <summary>
        /// Walks every grid position from min (inclusive) to max (exclusive), x first.
        /// </summary>
        public struct PositionEnumerator : IEnumerator<Vector2Int>
        {
            private readonly Vector2Int _min;
            private readonly Vector2Int _max;
            private Vector2Int _current;

            public PositionEnumerator(Vector2Int min, Vector2Int max)
            {
                _min = min;
                _max = max;
                _current = new Vector2Int(min.x - 1, min.y);
            }

            public Vector2Int Current { get { return _current; } }

            object IEnumerator.Current { get { return _current; } }

            public bool MoveNext()
            {
                if (_min.x >= _max.x || _current.y >= _max.y)
                {
                    return false;
                }
                _current.x++;
                if (_current.x >= _max.x)
                {
                    _current.x = _min.x;
                    _current.y++;
                }
                return _current.y < _max.y;
            }

            public void Reset()
            {
                _current = new Vector2Int(_min.x - 1, _min.y);
            }

            public void Dispose()
            {
            }
        }
    }
}
