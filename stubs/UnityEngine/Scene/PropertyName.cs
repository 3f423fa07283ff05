// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// PropertyName: a name reduced to an id; two names are equal when their ids are.
using System;

namespace UnityEngine
{
    [Serializable]
    public partial struct PropertyName : IEquatable<PropertyName>
    {
        internal int id;

        public PropertyName(string name)
        {
            id = string.IsNullOrEmpty(name) ? 0 : Animator.StringToHash(name);
        }

        public static bool IsNullOrEmpty(PropertyName prop)
        {
            return prop.id == 0;
        }

        public static bool operator ==(PropertyName lhs, PropertyName rhs)
        {
            return lhs.id == rhs.id;
        }

        public static bool operator !=(PropertyName lhs, PropertyName rhs)
        {
            return lhs.id != rhs.id;
        }

        public override int GetHashCode()
        {
            return id;
        }

        public override bool Equals(object other)
        {
            return other is PropertyName && Equals((PropertyName)other);
        }

        public bool Equals(PropertyName other)
        {
            return id == other.id;
        }

        public override string ToString()
        {
            return "Unknown:" + id;
        }
    }
}
