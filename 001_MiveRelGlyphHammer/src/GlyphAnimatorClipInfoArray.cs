/*
 * Stores an array of AnimatorClipInfo values as a named glyph variable that Unity can save. Before
 * serialization, each entry's clip and weight are copied into a parallel array of a serializable
 * struct. After deserialization, the live array is rebuilt with one default-constructed entry per
 * saved element, so its length survives a save and load. GetValue, SetValue, ResizeArray and
 * Length all work on the live array, not on the saved copy.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    using Object = System.Object;
    using UnityEngine;

    [GlyphVariableAttribute(typeof(AnimatorClipInfo), true)]
    [Serializable]
    public class GlyphAnimatorClipInfoArray : GlyphVariable, ISerializationCallbackReceiver
    {
        /// <summary>
        /// Starts with one default entry, so Length is 1 before anything is assigned.
        /// </summary>
        public GlyphAnimatorClipInfoArray(string name) : base(name)
        {
            values = new AnimatorClipInfo[1];
        }

        [SerializeField]
        public AnimatorClipInfo[] values;

        [SerializeField, HideInInspector]
        protected SerializableAnimatorClipInfo[] serializableValues;

        [Serializable]
        protected struct SerializableAnimatorClipInfo
        {
            public readonly AnimationClip clip;
            public readonly float weight;
            public SerializableAnimatorClipInfo(AnimationClip clip, Single weight)
            {
                this.clip = clip;
                this.weight = weight;
            }
        }

        public override System.Type type => typeof(AnimatorClipInfo);

        public override object GetValue(int index)
        {
            try
            {
                // An out-of-range index throws IndexOutOfRangeException, and the catch rethrows it
                // unchanged.
                return values[index];
            }
            catch
            {
                throw;
            }
        }

        public override void SetValue(int index, object item)
        {
            // This is an unboxing cast: a null item throws NullReferenceException, and a boxed
            // value of another type throws InvalidCastException.
            values[index] = (AnimatorClipInfo)item;
        }

        public override void OnBeforeSerialize()
        {
            base.OnBeforeSerialize();

            // A null live array is saved as null, and OnAfterDeserialize then skips the rebuild.
            if (values != null)
            {
                serializableValues = new SerializableAnimatorClipInfo[values.Length];
                for( int i = 0; i < values.Length; i++ )
                {
                    serializableValues[i] = new SerializableAnimatorClipInfo(values[i].clip, values[i].weight);
                }
            }
            else
            {
                serializableValues = null;
            }
        }

        public override void OnAfterDeserialize()
        {
            base.OnAfterDeserialize();
            if (serializableValues != null)
            {
                values = new AnimatorClipInfo[serializableValues.Length];
                for (int i = 0; i < serializableValues.Length; i++)
                {
                    values[i] = new AnimatorClipInfo();
                }
            }
        }

        public override object Values 
        { 
            get => values; 
            set => values = (AnimatorClipInfo[])value; 
        }

        public override int ResizeArray(int len)
        {
            AnimatorClipInfo[] newVals = new AnimatorClipInfo[len];

            // Copies only the overlap of the old and new lengths: resizing 3 entries to 5 keeps
            // all 3 and adds 2 defaults, while resizing to 2 keeps the first 2.
            for (int i = 0; i < newVals.Length; i++)
            {
                if (i >= values.Length) break;
                newVals.SetValue(values.GetValue(i), i);
            }

            values = newVals;
            return len;
        }

        public override int Length
        {
            get { return values.Length; }
        }
    }
}
