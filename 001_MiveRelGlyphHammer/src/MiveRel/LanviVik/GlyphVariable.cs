/*
 * Defines a named, id-tagged variable whose value storage is left to subclasses. GlyphVariable
 * throws from GetValue, SetValue, ResizeArray, Values and Length, so a usable variable must
 * override them. AddToArray and RemoveFromArray are built only from those members, and Unity's
 * serialization callbacks save and restore the runtime Type through its assembly-qualified name.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    [Serializable]
    public abstract class GlyphVariableBase
    {
        public abstract object GetValue(int index);
        public abstract void SetValue(int index, object item);
        public abstract int ResizeArray(int len);
        public abstract object Values { get; set; }
        public abstract int Length { get; }
    }

    [Serializable]
    public class GlyphVariable : GlyphVariableBase , ISerializationCallbackReceiver
	{
		[SerializeField] protected int _id;
        [SerializeField] protected string _name;
		[SerializeField] protected bool isArray;
        [SerializeField] protected bool isExpanded;

        public Color color = Color.white;//the color of the variable within the graph


		// have to save these in appropriate child classes
		[SerializeField] protected string assemblyQualifiedName = string.Empty;
		[SerializeField] protected bool isPublic = true;


        public GlyphVariable(string name)
        {
            // Random int taken from a new Guid's hash code.
            _id = Guid.NewGuid().GetHashCode();
			_name = name;
        }

		public int id 
        {
			get{ return _id;}
            set{ _id = value;}
        }

        public virtual string name
        {
            get { return _name; }
            set { _name = value; }
        }

  		public virtual Type type{ 
			get;
			set; 
		}

		public virtual bool IsArray {
			get{
				return isArray;
			}
			set{
				isArray = value;
			}
		}

		public virtual bool IsPublic{
			get{
				return isPublic;
			}
			set{
				isPublic = value;
			}
		}

        public T GetValues<T>()
        {
            return ((T) this.Values);
        }

        public T GetValue<T>(int index)
        {
            return (T)GetValue(index);
        }


		// override in subclass that deal with values and have a more concrete type
		// or somehow implement a dynamically created list to deal with it
		public override int ResizeArray (int len){
			throw new Exception("Resize Must Be Implemented From the Most Derived Class");
		}

		public virtual void AddToArray(object o){
			if (IsArray) {
				// Grows by one, then writes the new last slot: Length 3 resizes to 4 and sets
				// index 3. This relies on ResizeArray changing Length; non-array variables ignore
				// the call.
				ResizeArray(Length + 1);
				SetValue(Length - 1, o);
			} 
		}

		public virtual void RemoveFromArray(object o){
			if (IsArray){
				// Removes the first element equal to o by Equals: removing b from [a,b,c] gives
				// temp [a,c], which is written back to indexes 0 and 1 before shrinking to 2. If o
				// is absent an exception is thrown and nothing changes; non-array variables do
				// nothing.
				List<object> tempList = new List<object>();
				for(int i = 0; i < Length; ++i){
					tempList.Add(GetValue(i));
				}
				if (tempList.Remove(o)){
					for (int i = 0; i < Length-1; ++i){
						SetValue(i, tempList[i]);
					}
					ResizeArray(Length-1);
				} else {
					throw new Exception("Object was not found in array");
				}
			}
		}

        public override object GetValue(int index)
        {
            throw new Exception("GetValue Not Implemented");
        }

        public override void SetValue(int index, object item)
        {
            throw new Exception("SetValue Not Implemented");
        }


		// the custom serializer can't seem to handle these assembly Qualified Names, serialize it and handle it ourselves
		public virtual void OnBeforeSerialize ()
		{
            if(this.type != null)
            {
                // A null type leaves the previously stored name in place.
                this.assemblyQualifiedName = this.type.AssemblyQualifiedName;
            }
		}
		
		public virtual void OnAfterDeserialize ()
		{
			if (!string.IsNullOrEmpty(assemblyQualifiedName)) {
				// Type.GetType returns null when the name cannot be resolved, so type may still be
				// null after loading.
				this.type = Type.GetType(assemblyQualifiedName);
			}
		}			

        public override object Values
        { 
            get {
                throw new Exception("Values Get Not Implemented");
            }
            set {
                throw new Exception("Values Set Not Implemented");
            }
        }
        public override int Length
        {
            get{
                throw new Exception("Length not happen");
            }
        }

        public virtual bool IsExpanded { get { return this.isExpanded; } set { this.isExpanded = value; } }

        
    }	
}
