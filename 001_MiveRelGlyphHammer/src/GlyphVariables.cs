/*
 * Holds one typed array per class so a GlyphVariable can be read and written by index through
 * object-typed members. Each array class starts with a one-element array, boxes elements out of
 * GetValue, casts them back in SetValue, and has ResizeArray build a new array that keeps the
 * overlapping prefix. The UnityEngine.Object family shares the single UnityEngine.Object[] field
 * declared in GlyphUnityEngineObjectArray. Subclass constructors replace that field with a
 * narrower array, and its ResizeArray keeps whatever element type it finds. The enum, plane, ray
 * and raycast-hit arrays also hook Unity's serialization callbacks. Before saving they stash
 * either int copies of the elements or only the element count, and after loading they rebuild
 * values from it.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Sets the pattern for the value-type arrays below. A public bool[] holds the data and starts
    /// as {false}, so Length is 1 before any resize.
    /// </summary>
    [GlyphVariable(typeof(bool), false)]
    [Serializable]
    public class GlyphBoolArray : GlyphVariable
    {
        public bool[] values;

        public GlyphBoolArray(string name) : base(name)
        {
            this.values = new bool[] { false };
        }

        /// <summary>
        /// Boxes the element. An index outside 0..Length-1 surfaces as IndexOutOfRangeException,
        /// and the catch only rethrows it unchanged.
        /// </summary>
        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        /// <summary>
        /// Unboxing is exact, so a null item raises NullReferenceException and any boxed non-bool
        /// raises InvalidCastException.
        /// </summary>
        public override void SetValue(int index, object item)
        {
            values[index] = (bool)item;
        }

        /// <summary>
        /// The getter hands out the live array, not a copy, so writes into it change this variable.
        /// The setter needs a bool[] and throws InvalidCastException for anything else.
        /// </summary>
        public override object Values { get { return values; } set { values = (bool[])value; } }
        /// <summary>
        /// Copies the first min(len, Length) elements into a new array and returns len. Growing
        /// {true, true} to 4 gives {true, true, false, false}, and shrinking to 1 keeps {true}. A
        /// negative len throws OverflowException at the allocation, before values is touched.
        /// </summary>
        public override int ResizeArray(int len)
        {
            var bools = new bool[len];
            for (int i = 0; i < bools.Length; i++)
            {
                // Stops once the old array runs out, so the remaining new slots keep their default
                // value.
                if (i >= values.Length) break;
                bools.SetValue(values.GetValue(i), i);
            }
            // Replaces the field, so an array obtained earlier through Values no longer tracks
            // this variable.
            values = bools;
            return len;
        }

        public override int Length { get { return values.Length; } }
    }

    [GlyphVariable(typeof(Bounds), false)]
    [Serializable]
    public class GlyphBoundsArray : GlyphVariable
    {
        public Bounds[] values;

        public GlyphBoundsArray(string name) : base(name)
        {
            // new Bounds() has a zero center and a zero size.
            this.values = new Bounds[] { new Bounds() };
        }

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            values[index] = (Bounds)item;
        }

        public override object Values { get { return values; } set { values = (Bounds[])value; } }
        /// <summary>
        /// Uses the same prefix-copying resize as GlyphBoolArray. Added slots are zero-size Bounds
        /// at the origin.
        /// </summary>
        public override int ResizeArray(int len)
        {
            var bounds = new Bounds[len];
            for (int i = 0; i < bounds.Length; i++)
            {
                if (i >= values.Length) break;
                bounds.SetValue(values.GetValue(i), i);
            }
            values = bounds;
            return len;
        }

        public override int Length { get { return values.Length; } }
    }

    /// <summary>
    /// Camera slots live in the inherited object array, which holds a Camera[] here, also after
    /// ResizeArray.
    /// </summary>
    [GlyphVariable(typeof(Camera), false)]
    [Serializable]
    public class GlyphCameraArray : GlyphComponentArray
    {
        /// <summary>
        /// Base constructors run first. GlyphUnityEngineObjectArray stores a UnityEngine.Object[],
        /// GlyphComponentArray swaps in a Component[], and this line finally leaves a Camera[] in
        /// the shared field.
        /// </summary>
        public GlyphCameraArray(string name) : base(name)
        {
            this.values = new Camera[] { null };
        }

        public override Type type => typeof(Camera);
        /// <summary>
        /// Because the field is typed UnityEngine.Object[] but holds a Camera[], storing a
        /// non-Camera element through the inherited SetValue raises ArrayTypeMismatchException.
        /// </summary>
        public override object Values { get { return values; } set { values = (Camera[])value; } }
    }

    [GlyphVariable(typeof(Collider2D), false)]
    [Serializable]
    public class GlyphCollider2DArray : GlyphComponentArray
    {
        /// <summary>
        /// Follows the same narrowing chain as GlyphCameraArray, ending with a Collider2D[], so
        /// only Collider2D instances or null can be stored.
        /// </summary>
        public GlyphCollider2DArray(string name) : base(name)
        {
            this.values = new Collider2D[] { null };
        }

        public override Type type => typeof(Collider2D);

        public override object Values { get { return values; } set { values = (Collider2D[])value; } }
    }

    [GlyphVariable(typeof(Collider), false)]
    [Serializable]
    public class GlyphColliderArray : GlyphComponentArray
    {
        /// <summary>
        /// Narrows the shared field to Collider[] after the Component[] step.
        /// </summary>
        public GlyphColliderArray(string name) : base(name)
        {
            this.values = new Collider[] { null };
        }

        public override Type type => typeof(Collider);

        public override object Values { get { return values; } set { values = (Collider[])value; } }
    }

    [GlyphVariable(typeof(Collision2D), true)]
    [Serializable]
    public class GlyphCollision2DArray : GlyphVariable
    {
        public Collision2D[] values;

        public GlyphCollision2DArray(string name) : base(name)
        {
            // The seed element is a constructed Collision2D rather than null. Slots added by
            // ResizeArray are null, because Collision2D is a reference type.
            this.values = new Collision2D[] { new Collision2D() };
        }

        public override Type type => typeof(Collision2D);

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            // This is a reference cast, so null is accepted and stored, unlike in the value-type
            // arrays.
            values[index] = (Collision2D)item;
        }

        public override object Values { get { return values; } set { values = (Collision2D[])value; } }
        /// <summary>
        /// Copies references, not the objects themselves, so the old and new arrays share the same
        /// Collision2D instances.
        /// </summary>
        public override int ResizeArray(int len)
        {
            var collisions = new Collision2D[len];
            for (int i = 0; i < collisions.Length; i++)
            {
                if (i >= values.Length) break;
                collisions.SetValue(values.GetValue(i), i);
            }
            values = collisions;
            return len;
        }

        public override int Length { get { return values.Length; } }
    }

    [GlyphVariable(typeof(Collision), true)]
    [Serializable]
    public class GlyphCollisionArray : GlyphVariable
    {
        public Collision[] values;

        public GlyphCollisionArray(string name) : base(name)
        {
            // Like GlyphCollision2DArray, it is seeded with a constructed instance, while resized
            // slots start as null.
            this.values = new Collision[] { new Collision() };
        }

        public override Type type => typeof(Collision);

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            values[index] = (Collision)item;
        }

        public override object Values { get { return values; } set { values = (Collision[])value; } }
        /// <summary>
        /// New slots are null references. Existing slots keep the same Collision objects.
        /// </summary>
        public override int ResizeArray(int len)
        {
            var collisions = new Collision[len];
            for (int i = 0; i < collisions.Length; i++)
            {
                if (i >= values.Length) break;
                collisions.SetValue(values.GetValue(i), i);
            }
            values = collisions;
            return len;
        }

        public override int Length { get { return values.Length; } }
    }

    [GlyphVariable(typeof(Color), false)]
    [Serializable]
    public class GlyphColorArray : GlyphVariable
    {
        public Color[] values;

        public GlyphColorArray(string name) : base(name)
        {
            // new Color[1] seeds one default Color with all four channels at 0.
            this.values = new Color[1];
        }

        public override Type type => typeof(Color);

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            values[index] = (Color)item;
        }

        public override object Values { get { return values; } set { values = (Color[])value; } }
        /// <summary>
        /// Added slots are Colors with all channels at 0, the same as the seed.
        /// </summary>
        public override int ResizeArray(int len)
        {
            var colors = new Color[len];
            for (int i = 0; i < colors.Length; i++)
            {
                if (i >= values.Length) break;
                colors.SetValue(values.GetValue(i), i);
            }
            values = colors;
            return len;
        }

        public override int Length { get { return values.Length; } }
    }

    [GlyphVariable(typeof(Component), false)]
    [Serializable]
    public class GlyphComponentArray : GlyphUnityEngineObjectArray
    {
        /// <summary>
        /// Runs after the base constructor and replaces its UnityEngine.Object[] with a
        /// Component[], so the inherited resize keeps Component as the element type.
        /// </summary>
        public GlyphComponentArray(string name) : base(name)
        {
            this.values = new Component[] { null };
        }

        /// <summary>
        /// The setter takes a Component[] or a more derived array such as a Transform[], which
        /// array covariance allows.
        /// </summary>
        public override object Values { get { return values; } set { values = (Component[])value; } }
    }

    [GlyphVariable(typeof(Enum), false)]
    [Serializable]
    public class GlyphEnumArray : GlyphVariable
    {
        /// <summary>
        /// intValues carries the int form of values across serialization. OnBeforeSerialize fills
        /// it and OnAfterDeserialize reads it back.
        /// </summary>
        public Enum[] values;

        [SerializeField]
        protected int[] intValues;

        /// <summary>
        /// Starts with one null slot that Length counts, so it reports 1 before any enum is
        /// assigned.
        /// </summary>
        public GlyphEnumArray(string name) : base(name)
        {
            this.values = new Enum[] { null };
        }

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            // Any boxed enum passes this cast whatever its enum type, and null is accepted too.
            values[index] = (Enum)item;
        }

        public override object Values { get { return values; } set { values = (Enum[])value; } }
        /// <summary>
        /// Added slots are null. Existing slots keep their boxed enum values.
        /// </summary>
        public override int ResizeArray(int len)
        {
            var enums = new Enum[len];
            for (int i = 0; i < enums.Length; i++)
            {
                if (i >= values.Length) break;
                enums.SetValue(values.GetValue(i), i);
            }
            values = enums;
            return len;
        }

        /// <summary>
        /// Unlike the other arrays, Length reports 0 for a null values. This lets OnBeforeSerialize
        /// write an empty intValues instead of failing.
        /// </summary>
        public override int Length { get { return values == null ? 0 : values.Length; } }

        /// <summary>
        /// Converts only when type is an enum whose underlying type is int. For any other type, or
        /// a null type, intValues keeps its previous contents.
        /// </summary>
        public override void OnBeforeSerialize()
        {
            base.OnBeforeSerialize();
            // The order matters: && stops at IsSubclassOf, so Enum.GetUnderlyingType, which throws
            // ArgumentException for non-enum types, never receives one. typeof(Enum) itself fails
            // IsSubclassOf and is skipped as well.
            if (type != null && type.IsSubclassOf(typeof(Enum)) && typeof(int) == Enum.GetUnderlyingType(type))
            {
                // Rebuilt on every save, and null slots stay 0. For an enum where Blue = 2, values
                // {Blue, null} gives intValues {2, 0}.
                intValues = new int[Length];
                // Unboxing straight to int works when the element's own enum type is int-based; an
                // element of an enum with another underlying type would fail here.
                for (int i = 0; i < Length; i++)
                    if (values[i] != null)
                        intValues[i] = (int)values.GetValue(i);
            }
        }

        /// <summary>
        /// Restores values from intValues only when type is an int-based enum. Enum.ToObject
        /// accepts any int, so the {2, 0} example comes back as {Blue, the enum's 0 value}: a slot
        /// saved as null no longer reads null.
        /// </summary>
        public override void OnAfterDeserialize()
        {
            base.OnAfterDeserialize();
            if (type != null && type.IsSubclassOf(typeof(Enum)) && typeof(int) == Enum.GetUnderlyingType(type) && intValues != null)
            {
                values = new Enum[intValues.Length];
                for (int i = 0; i < intValues.Length; i++)
                    values[i] = (Enum)Enum.ToObject(type, intValues[i]);
            }
            // Falls back to the one-null-slot state of a new instance when nothing was restored,
            // so Length and GetValue(0) keep working.
            if (values == null) values = new Enum[] { null };
        }
    }

    [GlyphVariable(typeof(float), false)]
    [Serializable]
    public class GlyphFloatArray : GlyphVariable
    {
        public float[] values;

        public GlyphFloatArray(string name) : base(name)
        {
            // Seeds a single 0f.
            this.values = new float[] { 0f };
        }

        public override Type type => typeof(float);

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        /// <summary>
        /// Unboxing requires a boxed float exactly. Passing 1 (int) or 1.0 (double) throws
        /// InvalidCastException, so pass 1f.
        /// </summary>
        public override void SetValue(int index, object item)
        {
            values[index] = (float)item;
        }

        public override object Values { get { return values; } set { values = (float[])value; } }
        /// <summary>
        /// Added slots are 0f.
        /// </summary>
        public override int ResizeArray(int len)
        {
            var floats = new float[len];
            for (int i = 0; i < floats.Length; i++)
            {
                if (i >= values.Length) break;
                floats.SetValue(values.GetValue(i), i);
            }
            values = floats;
            return len;
        }

        public override int Length { get { return values.Length; } }
    }

    [GlyphVariable(typeof(GameObject), false)]
    [Serializable]
    public class GlyphGameObjectArray : GlyphUnityEngineObjectArray
    {
        /// <summary>
        /// Keeps the UnityEngine.Object[] seeded by the base constructor instead of a GameObject[].
        /// The array itself therefore accepts any UnityEngine.Object, and only type reports
        /// GameObject.
        /// </summary>
        public GlyphGameObjectArray(string name) : base(name)
        { }

        public override Type type => typeof(GameObject);
        public override int Length { get { return values.Length; } }
    }

    [GlyphVariable(typeof(int), false)]
    [Serializable]
    public class GlyphIntArray : GlyphVariable
    {
        public int[] values;

        public GlyphIntArray(string name) : base(name)
        {
            // Seeds a single 0.
            this.values = new int[] { 0 };
        }

        public override Type type => typeof(int);

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            // Only a boxed int unboxes here. A boxed long, short or float raises
            // InvalidCastException.
            values[index] = (int)item;
        }

        public override object Values { get { return values; } set { values = (int[])value; } }
        public override int ResizeArray(int len)
        {
            var ints = new int[len];
            for (int i = 0; i < ints.Length; i++)
            {
                if (i >= values.Length) break;
                ints.SetValue(values.GetValue(i), i);
            }
            values = ints;
            return len;
        }

        public override int Length { get { return values.Length; } }
    }

    [GlyphVariable(typeof(MonoBehaviour), false)]
    [Serializable]
    public class GlyphMonoBehaviourArray : GlyphUnityEngineObjectArray
    {
        /// <summary>
        /// Like GlyphGameObjectArray, it leaves the base UnityEngine.Object[] in place. Since it
        /// overrides nothing, it behaves exactly as GlyphUnityEngineObjectArray.
        /// </summary>
        public GlyphMonoBehaviourArray(string name) : base(name)
        { }
    }

    [GlyphVariable(typeof(Plane), false)]
    [Serializable]
    public class GlyphPlaneArray : GlyphVariable, ISerializationCallbackReceiver
    {
        public Plane[] values;

        /// <summary>
        /// proxies holds no plane data. OnBeforeSerialize only sizes it to the element count, and
        /// OnAfterDeserialize uses that count to rebuild values.
        /// </summary>
        [SerializeField, HideInInspector]
        protected byte[] proxies;

        public GlyphPlaneArray(string name) : base(name)
        {
            // new Plane() has a zero normal and a zero distance.
            this.values = new Plane[] { new Plane() };
        }

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            values[index] = (Plane)item;
        }

        public override object Values { get { return values; } set { values = (Plane[])value; } }
        public override int ResizeArray(int len)
        {
            Plane[] planes = new Plane[len];
            for (int i = 0; i < planes.Length; i++)
            {
                if (i >= values.Length) break;
                planes.SetValue(values.GetValue(i), i);
            }
            values = planes;
            return len;
        }

        public override int Length { get { return values.Length; } }

        /// <summary>
        /// Writes one zero byte per element. A null values writes null proxies, which makes
        /// OnAfterDeserialize leave values as it is.
        /// </summary>
        public override void OnBeforeSerialize()
        {
            base.OnBeforeSerialize();
            if (values != null) proxies = new byte[values.Length];
            else proxies = null;
        }

        /// <summary>
        /// Recreates values at the saved length filled with default planes, so only the count
        /// carries over. Three planes saved come back as three zero planes.
        /// </summary>
        public override void OnAfterDeserialize()
        {
            base.OnAfterDeserialize();
            if (proxies != null)
            {
                try
                {
                    values = new Plane[proxies.Length];
                }
                catch { throw; }
            }
        }
    }

    [GlyphVariable(typeof(Quaternion), false)]
    [Serializable]
    public class GlyphQuaternionArray : GlyphVariable
    {
        public Quaternion[] values;

        public GlyphQuaternionArray(string name) : base(name)
        {
            // new Quaternion() is all zeros, not Quaternion.identity (w = 1), so the seed and any
            // resized slots are not valid rotations until they are assigned.
            this.values = new Quaternion[] { new Quaternion() };
        }

        public override Type type => typeof(Quaternion);

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            values[index] = (Quaternion)item;
        }

        public override object Values { get { return values; } set { values = (Quaternion[])value; } }
        /// <summary>
        /// Added slots are all-zero quaternions, the same as the seed.
        /// </summary>
        public override int ResizeArray(int len)
        {
            var quaternions = new Quaternion[len];
            for (int i = 0; i < quaternions.Length; i++)
            {
                if (i >= values.Length) break;
                quaternions.SetValue(values.GetValue(i), i);
            }
            values = quaternions;
            return len;
        }

        public override int Length { get { return values.Length; } }
    }

    [GlyphVariable(typeof(Ray2D), false)]
    [Serializable]
    public class GlyphRay2DArray : GlyphVariable, ISerializationCallbackReceiver
    {
        public Ray2D[] values;

        /// <summary>
        /// Like GlyphPlaneArray.proxies, it records only how many rays there are.
        /// </summary>
        [SerializeField, HideInInspector]
        protected byte[] proxies;

        public GlyphRay2DArray(string name) : base(name)
        {
            // The seed starts at the origin and points along +x. Slots added by ResizeArray or
            // rebuilt after loading are default Ray2D values with a zero direction.
            this.values = new Ray2D[] { new Ray2D(Vector2.zero, Vector2.right) };
        }

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            values[index] = (Ray2D)item;
        }

        public override object Values { get { return values; } set { values = (Ray2D[])value; } }
        public override int ResizeArray(int len)
        {
            var rays = new Ray2D[len];
            for (int i = 0; i < rays.Length; i++)
            {
                if (i >= values.Length) break;
                rays.SetValue(values.GetValue(i), i);
            }
            values = rays;
            return len;
        }

        public override int Length { get { return values.Length; } }

        /// <summary>
        /// Saves only the element count, as a byte array of that length.
        /// </summary>
        public override void OnBeforeSerialize()
        {
            base.OnBeforeSerialize();
            if (values != null) proxies = new byte[values.Length];
            else proxies = null;
        }

        /// <summary>
        /// Restores the count only. Each rebuilt Ray2D has a zero origin and a zero direction.
        /// </summary>
        public override void OnAfterDeserialize()
        {
            base.OnAfterDeserialize();
            if (proxies != null)
            {
                try
                {
                    values = new Ray2D[proxies.Length];
                }
                catch { throw; }
            }
        }
    }

    [GlyphVariable(typeof(Ray), false)]
    [Serializable]
    public class GlyphRayArray : GlyphVariable, ISerializationCallbackReceiver
    {
        public Ray[] values;

        [SerializeField, HideInInspector]
        protected byte[] proxies;

        public GlyphRayArray(string name) : base(name)
        {
            // Seeded along +z from the origin. Resized or reloaded elements are default Rays with
            // a zero direction.
            this.values = new Ray[] { new Ray(Vector3.zero, Vector3.forward) };
        }

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            values[index] = (Ray)item;
        }

        public override object Values { get { return values; } set { values = (Ray[])value; } }
        public override int ResizeArray(int len)
        {
            var rays = new Ray[len];
            for (int i = 0; i < rays.Length; i++)
            {
                if (i >= values.Length) break;
                rays.SetValue(values.GetValue(i), i);
            }
            values = rays;
            return len;
        }

        public override int Length { get { return values.Length; } }

        public override void OnBeforeSerialize()
        {
            base.OnBeforeSerialize();
            if (values != null) proxies = new byte[values.Length];
            else proxies = null;
        }

        /// <summary>
        /// Rebuilds values at the saved length with default Rays, discarding the origins and
        /// directions held before saving.
        /// </summary>
        public override void OnAfterDeserialize()
        {
            base.OnAfterDeserialize();
            if (proxies != null)
            {
                try
                {
                    values = new Ray[proxies.Length];
                }
                catch { throw; }
            }
        }
    }

    [GlyphVariable(typeof(RaycastHit2D), true)]
    [Serializable]
    public class GlyphRaycastHit2DArray : GlyphVariable, ISerializationCallbackReceiver
    {
        /// <summary>
        /// values is also marked SerializeField, yet OnAfterDeserialize replaces it with default
        /// hits whenever proxies is non-null.
        /// </summary>
        [SerializeField]
        public RaycastHit2D[] values;

        [SerializeField, HideInInspector]
        protected byte[] proxies;

        public GlyphRaycastHit2DArray(string name) : base(name)
        {
            this.values = new RaycastHit2D[] { new RaycastHit2D() };
        }

        public override Type type => typeof(RaycastHit2D);

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            values[index] = (RaycastHit2D)item;
        }

        public override object Values { get { return values; } set { values = (RaycastHit2D[])value; } }
        /// <summary>
        /// Copies hit structs by value into the new array. Added slots are default hits.
        /// </summary>
        public override int ResizeArray(int len)
        {
            var raycasthit2ds = new RaycastHit2D[len];
            for (int i = 0; i < raycasthit2ds.Length; i++)
            {
                if (i >= values.Length) break;
                raycasthit2ds.SetValue(values.GetValue(i), i);
            }
            values = raycasthit2ds;
            return len;
        }

        public override int Length { get { return values.Length; } }

        public override void OnBeforeSerialize()
        {
            base.OnBeforeSerialize();
            if (values != null) proxies = new byte[values.Length];
            else proxies = null;
        }

        /// <summary>
        /// Restores the count only. Every rebuilt RaycastHit2D is a default value.
        /// </summary>
        public override void OnAfterDeserialize()
        {
            base.OnAfterDeserialize();
            if (proxies != null)
            {
                try
                {
                    values = new RaycastHit2D[proxies.Length];
                }
                catch { throw; }
            }
        }
    }

    [GlyphVariable(typeof(RaycastHit), true)]
    [Serializable]
    public class GlyphRaycastHitArray : GlyphVariable, ISerializationCallbackReceiver
    {
        [SerializeField]
        public RaycastHit[] values;

        [SerializeField, HideInInspector]
        protected byte[] proxies;

        /// <summary>
        /// Seeded with one default RaycastHit.
        /// </summary>
        public GlyphRaycastHitArray(string name) : base(name)
        {
            this.values = new RaycastHit[] { new RaycastHit() };
        }

        public override Type type => typeof(RaycastHit);

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            values[index] = (RaycastHit)item;
        }

        public override object Values { get { return values; } set { values = (RaycastHit[])value; } }
        public override int ResizeArray(int len)
        {
            var raycasthits = new RaycastHit[len];
            for (int i = 0; i < raycasthits.Length; i++)
            {
                if (i >= values.Length) break;
                raycasthits.SetValue(values.GetValue(i), i);
            }
            values = raycasthits;
            return len;
        }

        public override int Length { get { return values.Length; } }

        public override void OnBeforeSerialize()
        {
            base.OnBeforeSerialize();
            if (values != null) proxies = new byte[values.Length];
            else proxies = null;
        }

        /// <summary>
        /// Restores the count only, as GlyphRaycastHit2DArray does.
        /// </summary>
        public override void OnAfterDeserialize()
        {
            base.OnAfterDeserialize();
            if (proxies != null)
            {
                try
                {
                    values = new RaycastHit[proxies.Length];
                }
                catch { throw; }
            }
        }
    }

    [GlyphVariable(typeof(Rect), false)]
    [Serializable]
    public class GlyphRectArray : GlyphVariable
    {
        public Rect[] values;

        public GlyphRectArray(string name) : base(name)
        {
            // new Rect() is at the origin with zero width and zero height.
            this.values = new Rect[] { new Rect() };
        }

        public override Type type => typeof(Rect);

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            values[index] = (Rect)item;
        }

        public override object Values { get { return values; } set { values = (Rect[])value; } }
        public override int ResizeArray(int len)
        {
            var rects = new Rect[len];
            for (int i = 0; i < rects.Length; i++)
            {
                if (i >= values.Length) break;
                rects.SetValue(values.GetValue(i), i);
            }
            values = rects;
            return len;
        }

        public override int Length { get { return values.Length; } }
    }

    [GlyphVariable(typeof(Rigidbody), false)]
    [Serializable]
    public class GlyphRigidbodyArray : GlyphComponentArray
    {
        /// <summary>
        /// Narrows the shared field to Rigidbody[] after the Component[] step, as GlyphCameraArray
        /// does with Camera[].
        /// </summary>
        public GlyphRigidbodyArray(string name) : base(name)
        {
            this.values = new Rigidbody[] { null };
        }

        public override Type type => typeof(Rigidbody);

        public override object Values { get { return values; } set { values = (Rigidbody[])value; } }
    }

    [GlyphVariable(typeof(ScriptableObject), false)]
    [Serializable]
    public class GlyphScriptableObjectArray : GlyphUnityEngineObjectArray
    {
        /// <summary>
        /// Skips the Component step: the base UnityEngine.Object[] is replaced directly by a
        /// ScriptableObject[].
        /// </summary>
        public GlyphScriptableObjectArray(string name) : base(name)
        {
            this.values = new ScriptableObject[] { null };
        }

        public override Type type => typeof(ScriptableObject);

        public override object Values { get { return values; } set { values = (ScriptableObject[])value; } }
    }

    [GlyphVariable(typeof(string), false)]
    [Serializable]
    public class GlyphStringArray : GlyphVariable
    {
        public string[] values;

        public GlyphStringArray(string name) : base(name)
        {
            this.values = new string[] { String.Empty };
        }

        public override Type type => typeof(string);

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            // A reference cast, so null is stored as-is. A non-string item raises
            // InvalidCastException.
            values[index] = (string)item;
        }

        public override object Values { get { return values; } set { values = (string[])value; } }
        /// <summary>
        /// Added slots are null rather than the String.Empty the constructor seeds.
        /// </summary>
        public override int ResizeArray(int len)
        {
            var strings = new string[len];
            for (int i = 0; i < strings.Length; i++)
            {
                if (i >= values.Length) break;
                strings.SetValue(values.GetValue(i), i);
            }
            values = strings;
            return len;
        }

        public override int Length { get { return values.Length; } }
    }

    [GlyphVariable(typeof(Transform), false)]
    [Serializable]
    public class GlyphTransformArray : GlyphComponentArray
    {
        /// <summary>
        /// Narrows the shared field to Transform[], so Transform is what ResizeArray keeps as the
        /// element type.
        /// </summary>
        public GlyphTransformArray(string name) : base(name)
        {
            this.values = new Transform[] { null };
        }

        public override Type type => typeof(Transform);

        public override object Values { get { return values; } set { values = (Transform[])value; } }
    }

    /// <summary>
    /// Root of the object-array family. Its values field is the one that the Component, Camera,
    /// Rigidbody, Transform and ScriptableObject subclasses reassign with narrower array types.
    /// </summary>
    [GlyphVariable(typeof(UnityEngine.Object), false)]
    [Serializable]
    public class GlyphUnityEngineObjectArray : GlyphVariable
    {
        public UnityEngine.Object[] values;
        public GlyphUnityEngineObjectArray(string name) : base(name)
        {
            this.values = new UnityEngine.Object[] { null };
        }

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        /// <summary>
        /// The cast accepts null and any UnityEngine.Object, but the store is checked against the
        /// array's runtime element type. Putting a Camera into the Rigidbody[] of a
        /// GlyphRigidbodyArray throws ArrayTypeMismatchException.
        /// </summary>
        public override void SetValue(int index, object item)
        {
            values[index] = (UnityEngine.Object)item;
        }

        public override object Values { get { return values; } set { values = (UnityEngine.Object[])value; } }
        /// <summary>
        /// Builds an array of the same element type as the current one, so a resize keeps any
        /// narrower element type a subclass set.
        /// </summary>
        public override int ResizeArray(int len)
        {
            // Reads the element type from the current array, so a GlyphTransformArray gets a new
            // Transform[], and falls back to UnityEngine.Object when values is null. Casting the
            // result to UnityEngine.Object[] succeeds through array covariance.
            var objs = (UnityEngine.Object[])Array.CreateInstance(values != null ? values.GetType().GetElementType() : typeof(UnityEngine.Object), len);
            for (int i = 0; i < objs.Length; i++)
            {
                if (i >= values.Length) break;
                objs.SetValue(values.GetValue(i), i);
            }
            values = objs;
            return len;
        }

        public override int Length { get { return values.Length; } }
    }

    /// <summary>
    /// Abstract, with no array field or attribute of its own. It only forwards name to
    /// GlyphVariable.
    /// </summary>
    public abstract class GlyphUserVariable : GlyphVariable
    {
        public GlyphUserVariable(string name) : base(name)
        { }
    }

    [GlyphVariable(typeof(Vector2), false)]
    [Serializable]
    public class GlyphVector2Array : GlyphVariable
    {
        public Vector2[] values;

        public GlyphVector2Array(string name) : base(name)
        {
            // new Vector2[1] seeds one (0, 0).
            this.values = new Vector2[1];
        }

        public override Type type => typeof(Vector2);

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            values[index] = (Vector2)item;
        }

        public override object Values { get { return values; } set { values = (Vector2[])value; } }
        /// <summary>
        /// Added slots are (0, 0).
        /// </summary>
        public override int ResizeArray(int len)
        {
            var vector2s = new Vector2[len];
            for (int i = 0; i < vector2s.Length; i++)
            {
                if (i >= values.Length) break;
                vector2s.SetValue(values.GetValue(i), i);
            }
            values = vector2s;
            return len;
        }

        public override int Length { get { return values.Length; } }
    }

    [GlyphVariable(typeof(Vector3), false)]
    [Serializable]
    public class GlyphVector3Array : GlyphVariable
    {
        public Vector3[] values;

        public GlyphVector3Array(string name) : base(name)
        {
            // new Vector3[1] seeds one (0, 0, 0).
            this.values = new Vector3[1];
        }

        public override Type type => typeof(Vector3);

        public override object GetValue(int index)
        {
            try { return values[index]; }
            catch { throw; }
        }

        public override void SetValue(int index, object item)
        {
            values[index] = (Vector3)item;
        }

        public override object Values { get { return values; } set { values = (Vector3[])value; } }
        /// <summary>
        /// Added slots are (0, 0, 0). Shrinking keeps the leading elements.
        /// </summary>
        public override int ResizeArray(int len)
        {
            var vector3s = new Vector3[len];
            for (int i = 0; i < vector3s.Length; i++)
            {
                if (i >= values.Length) break;
                vector3s.SetValue(values.GetValue(i), i);
            }
            values = vector3s;
            return len;
        }

        public override int Length { get { return values.Length; } }
    }
}
