/*
 * Holds editor menu paths, default names and a graph stamp built from two constants, plus
 * reflection helpers that find attributes on types and fields and create instances through
 * Activator. StampGraph writes the stamp into a GlyphBehaviour. The attribute helpers return the
 * first match, or null or false, and CreateGlyph builds objects from a generic parameter or a
 * runtime Type.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Reflection;
using System;

namespace MiveRel.GlyphHammer
{
    public static class GlyphUtility
    {
		public const string LanviVikVersion = "2018.02.20"; // YEAR.MONTH.DAY
		private const string glyphGuid = "30408B26-366D-4320-8463-FCA3B6591772";
		public const bool isTrialVersion = false;

		public const string MiveRelMenu = "MiveRel/";
		public const string LanviVikMenu = "MiveRel/Diagram/";
		public const string LanviVikWindowMenu = "Window/MiveRel/Diagram/";
		public const string LanviVikGameObjectMenu = "GameObject/MiveRel/Diagram/";
		public const string LanviVikComponentMenu = "MiveRel/Diagram/";

		public const string LanviVikObjectDefaultName = "DiagramObject";
		public const string LanviVikBehaviourDefaultName = "DiagramBehaviour";

		// marks the graph with the same guid as the asset it was created from so we can check for updates
		public static void StampGraph(GlyphBehaviour behaviour)
		{
			// The stamp is the GUID constant and the version constant joined by a hyphen.
			behaviour.glyphGUID = glyphGuid + "-" + LanviVikVersion;
		}

        public static AttrType GetAttributes<AttrType>(Type type) where AttrType : System.Attribute
        {
            // inherit is false, so attributes declared only on base classes are not found; the
            // first attribute of AttrType or a subclass wins, and null is returned if there is
            // none.
            object[] attributes = type.GetCustomAttributes(false);
            foreach(object o in attributes)
            {
                if(typeof(AttrType) == o.GetType() || o.GetType().IsSubclassOf(typeof(AttrType)))
                {
                    return (AttrType)o;
                }
            }
            return null;
        }

		public static bool GetAttributes<AttrType>(out System.Attribute attr, Type type) where AttrType : System.Attribute
		{
			attr = null;
			object[] attributes = type.GetCustomAttributes(false);
			foreach(object o in attributes)
			{
				if(typeof(AttrType) == o.GetType() || o.GetType().IsSubclassOf(typeof(AttrType)))
				{
					attr = (AttrType)o;
					return true;
				}
			}
			return false;
		}

        // Looks for attribute in fieldInfo, no inheritance
        public static AttrType GetAttributes<AttrType>(FieldInfo fieldInfo) where AttrType : System.Attribute
        {            
            // Although GetCustomAttributes already filters by AttrType, the check below keeps only
            // exact matches, so subclasses of AttrType are skipped here but accepted by
            // HasAttribute.
            object[] attributes = fieldInfo.GetCustomAttributes(typeof(AttrType), false);
            foreach (object o in attributes)
            {
                if (typeof(AttrType) == o.GetType())
                {
                    return (AttrType)o;
                }
            }
            return null;
        }

        public static bool HasAttribute<AttrType>(FieldInfo fieldInfo) where AttrType : System.Attribute
        {
            object[] attributes = fieldInfo.GetCustomAttributes(typeof(AttrType), false);
            foreach (object o in attributes)
            {
                if (typeof(AttrType) == o.GetType() || o.GetType().IsSubclassOf(typeof(AttrType)))
                {
                    return true;
                }
            }
            return false;
        }
  
        public static T CreateGlyph<T>()
        {
            try
            {
                // Needs a public parameterless constructor, otherwise Activator throws
                // MissingMethodException; the catch rethrows it unchanged.
                return System.Activator.CreateInstance<T>();
            } catch {
                throw;
            }

        }

        public static T CreateGlyph<T>(Type type)
        {
            try
            {
                // Throws InvalidCastException if the created object is not a T.
                return (T)System.Activator.CreateInstance(type);
            } catch {
                throw;
            }
        }
    }
}
