/*
 * Looks up a component on the GameObject from the priority socket, using a Type resolved from the
 * assemblyQualifiedName input field. It stores the component for the "component" plug's GetData.
 * The type property caches the resolved Type, so once a lookup succeeds, later executions reuse
 * it.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {

	[GlyphSupportsPlug(new Type[] { typeof(GameObject) })]
	[GlyphSupportsSocket(new Type[] { typeof(Component) })]
	[GlyphNode ("GameObject/Get Component", 240, 100, autoSize = false)]
	public class GlyphGetComponentCustom : GlyphOp {

		public Component value = null;

		[GlyphDataPlug (typeof(Component), "GetData", labelText = "component", showLabel = true)]
		public GlyphDataPlug result;

		public GameObject _refTarget = null; 

		[GlyphDataSocket (typeof(GameObject), true, "GameObject", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 

		[GlyphAdditionalInputField]
		public string assemblyQualifiedName = string.Empty;

		private Type _type;

		public object GetData () {
			return value;
		}

		public override GlyphExecutionPlug[] Execute (object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException (_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<GameObject> ();
			value = _refTarget.GetComponent (type);
			return base.Execute (addl);
		}

        public Type type {
			get {
				// Type.GetType runs only when the cache is null. Editing assemblyQualifiedName
				// after a successful lookup therefore keeps the old Type, while a name that fails
				// to resolve leaves null and is looked up again on every read.
				if (_type == null) {
					_type = Type.GetType(this.assemblyQualifiedName);
				}
				return _type;
			}
			set {
				// The setter stores the name and replaces the cached type.
				this.assemblyQualifiedName = value.AssemblyQualifiedName;
				_type = value;
			}
		}

		public override string GetDocumentationURL () {
			return "http://docs.example/glyph-compendium/";
		}

		public override string GetCodeSample () {
			return "//Returns the component of Type type if the game object has one attached, null if it doesn't.\r\n\r\nComponent GameObjectGetComponent(GameObject gameobject, Type type)\r\n{\r\n    return gameobject.GetComponent<type>();\r\n}";
		}

	}
}
