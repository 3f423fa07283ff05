/*
 * Hosts a set of visual node graphs on a GameObject, forwards Unity lifecycle, physics, input and
 * rendering callbacks to the graphs whose event node is tagged for that message, and keeps a
 * per-behaviour store of typed variables. At runtime the graphs live in graphList as node objects
 * linked by plug and socket connectors. Unity cannot persist that shape, so OnBeforeSerialize
 * flattens each graph into SerializedGraph records, storing nodes by assembly-qualified type name
 * and connectors by id. OnAfterDeserialize then rebuilds the objects, their fields and their links
 * from those records. Variables persist in one typed list per supported value kind, and the
 * id-keyed variables dictionary is rebuilt from those lists after every load. The message lookup
 * is built on first use and discarded after each deserialization, so it follows the reloaded
 * graphs.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Registers the component in the Add Component menu at this path; the entry shown there is the
	/// path's last segment, not the class name.
	/// </summary>
	[AddComponentMenu("MiveRel/Diagram/DiagramBehaviour")]
	public class GlyphBehaviour : MonoBehaviour, ISerializationCallbackReceiver, IGlyphVariableData
	{
		#region Fields

		//keep track of graph instances in the inspector

		[SerializeField] protected string _glyphGUID;
		/// <summary>
		/// Index into graphList of the graph shown in the editor tab strip; currentGraph pulls it
		/// back into range each time it is read.
		/// </summary>
		[SerializeField] protected int _tabIndex;
		/// <summary>
		/// Fold-out state for the node section, persisted by Unity with the component.
		/// </summary>
		[SerializeField] protected bool _nodesExpanded;

		/// <summary>
		/// Dictionary of Event Nodes by message.
		///		This is for OnActive,Awake OnStart..
		///		where the auto magically fires based upon
		///		MonoBehavior / Event Attribute on the node itself
		/// </summary>
		public Dictionary<string, List<GlyphEvent>> _runtimeMessages;
		#endregion // Fields

		#region Properties

		public string glyphGUID
		{
			get { return _glyphGUID; }
			set { _glyphGUID = value; }
		}

		public int tabIndex
		{
			get { return _tabIndex; }
			set { _tabIndex = value; }
		}

		/// <summary>
		/// Clamps first and then reads. With 3 graphs and _tabIndex 5, the first check lowers it to
		/// 2 and graphList[2] is returned. With an empty list, Count - 1 is -1, so the index
		/// becomes -1, is reset to 0, and null is returned. Reading this property therefore writes
		/// _tabIndex, and callers must handle null when there are no graphs.
		/// </summary>
		public GlyphGraph currentGraph
		{
			get
			{
				if (_tabIndex > graphList.Count - 1)
				{
					_tabIndex = graphList.Count - 1;
				}

				if (_tabIndex == -1)
				{
					_tabIndex = 0;
					return null;
				}
				else
				{
					return graphList[_tabIndex];
				}
			}
		}

		public bool nodesExpanded
		{
			get { return _nodesExpanded; }
			set { _nodesExpanded = value; }
		}

		/// <summary>
		/// Built once on first read and cached in _runtimeMessages; later reads return the same
		/// dictionary. Graphs added afterwards are not seen until the field is set back to null,
		/// which OnAfterDeserialize does.
		/// </summary>
		public Dictionary<string, List<GlyphEvent>> runtimeMessages
		{
			get
			{
				if (_runtimeMessages == null)
				{
					try
					{
						// When graphList is null nothing is built and the getter returns null.
						if (graphList != null)
						{
							//if the unity event exists, add it to the lookup
							_runtimeMessages = new Dictionary<string, List<GlyphEvent>>();

							foreach (var graph in graphList)
							{
								// Function graphs are left out of the lookup, so no Unity message
								// starts them.
								if (!graph.isFunction)
								{
									//check all graphs for MonoEvents
									var eventAttr = GlyphUtility.GetAttributes<GlyphEventAttribute>(graph.eventNode.GetType());
									if (eventAttr != null && !string.IsNullOrEmpty(eventAttr.message))
									{
										// Several graphs may answer one message, so each key holds
										// a list. Entries are appended in graphList order, which
										// is also the order they run in ExecuteRuntimeMessages.
										// Example: two graphs whose event nodes both carry message
										// Update give one key, Update, with two entries.
										if (!_runtimeMessages.ContainsKey(eventAttr.message))
										{
											_runtimeMessages.Add(eventAttr.message, new List<GlyphEvent>());
										}

										// The cast requires each attributed event node to be a
										// GlyphEvent; any other class throws InvalidCastException
										// here. Because the dictionary was already assigned above,
										// a throw leaves the cache partly built, and later reads
										// return that partial dictionary.
										_runtimeMessages[eventAttr.message].Add((GlyphEvent)graph.eventNode); //.. dictionary add!
									}
								}
							}
						}
					}
					catch
					{

						throw;
					}
				}

				return _runtimeMessages;
			}
		}

		/// <summary>
		/// Runs every event node registered under message, each through its own graph's Execute
		/// with addl as the extra argument, in lookup order. A message with no registered node does
		/// nothing. The first call also triggers the build of runtimeMessages.
		/// </summary>
		public void ExecuteRuntimeMessages(string message, object addl = null)
		{
			try
			{
				if (runtimeMessages.ContainsKey(message))
				{

					foreach (var e in runtimeMessages[message])
					{
						e.graph.Execute(e, addl);
					}
				}
			}
			catch
			{

				throw;
			}

		}

		#endregion // Properties
//keep track of our scriptable graph data
		[NonSerialized] public List<GlyphGraph> graphList = new List<GlyphGraph>();
		/// <summary>
		/// Holds the graphs of graphList that are flagged isFunction. Like graphList it is not
		/// serialized, and RebuildDictionaries refills it after each load.
		/// </summary>
		[NonSerialized] public List<GlyphGraph> functionList = new List<GlyphGraph>();

//serialized graph data
		public List<SerializedGraph> serializedGraphs;

//runtime lookup logic, remember to rebuild when updating varibales
#region LOOKUP

		protected Dictionary<int, GlyphVariable> _variables = new Dictionary<int, GlyphVariable>();

		#region VARIABLE PROPERTIES

		/// <summary>
		/// Id-to-variable lookup used by the accessors below. Unity does not serialize this
		/// dictionary; DeserializeVariableData rebuilds it from the typed lists. The setter swaps
		/// the dictionary without touching those lists, so the two can differ until the next
		/// reload.
		/// </summary>
		public Dictionary<int, GlyphVariable> variables
		{
			get { return _variables; }
			set
			{
				_variables = value;
			}
		}

		/// <summary>
		/// Fold-out state for the variable section; AddVariable sets it so that a newly added
		/// variable is shown.
		/// </summary>
		[SerializeField] protected bool _varsExpanded;

		public bool varsExpanded
		{
			get { return _varsExpanded; }
			set { _varsExpanded = value; }
		}

		#endregion // VARIABLE PROPERTIES

		#region VARIABLE ACCESSORS

		/// <summary>
		/// Scans the dictionary values and returns the first variable whose name matches exactly,
		/// or null when none does. Names are not checked for uniqueness, so with duplicates the one
		/// returned depends on the dictionary's enumeration order.
		/// </summary>
		public GlyphVariable GetVariableByName(string varName)
		{
			foreach (var v in variables)
			{
				if (v.Value.name == varName)
				{
					return v.Value;
				}
			}

			return null;
		}

		/// <summary>
		/// Looks up the id and casts the result. An id that belongs to a different variable class
		/// throws InvalidCastException rather than returning null.
		/// </summary>
		public T GetVariable<T>(int id) where T : GlyphVariable
		{
			return (T)GetVariable(id);
		}

		/// <summary>
		/// Indexes the dictionary directly, so a missing id throws KeyNotFoundException; call
		/// HasVariable first when the id may be stale.
		/// </summary>
		public GlyphVariable GetVariable(int id)
		{
			try
			{
				return variables[id];
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Membership test on the same id dictionary, for guarding GetVariable.
		/// </summary>
		public bool HasVariable(int id)
		{
			try
			{
				return variables.ContainsKey(id);
			}
			catch
			{
				throw;
			}
		}


		#endregion // VARIABLE ACCESSORS

		#region VARIABLE MANAGEMENT

		/// <summary>
		/// Creates a variable of the wrapper class chosen by GetVariableType. The variable goes
		/// into the matching serialized list so it persists, and into the id dictionary so it can
		/// be found at runtime. The wrapper class needs a constructor taking only the name string,
		/// since Activator.CreateInstance is given exactly that one argument. An unsupported type
		/// throws from GetVariableType before anything is stored.
		/// </summary>
		public void AddVariable(string variableName, Type type, bool isArray, Color color)
		{
			try
			{
				Type variableType = GetVariableType(type);
				GlyphVariable glyphVariable = (GlyphVariable)Activator.CreateInstance(variableType, new object[] { variableName });
				// The requested type is kept on the variable because wrappers are shared. For
				// example, every enum type maps to GlyphEnumArray, and a Component subclass not
				// listed earlier maps to GlyphComponentArray, so this field is what tells them
				// apart.
				glyphVariable.type = type;
				glyphVariable.IsArray = isArray;
				glyphVariable.color = color;

				varsExpanded = true;

				// Exact type comparison is enough here, because variableType is always one of the
				// classes GetVariableType returns, so one branch matches. For a GlyphUserVariable
				// subclass, the object created is the GlyphUserVariable base class itself, and the
				// subclass survives only in the type field.
				if (typeof(GlyphBoolArray) == variableType)
				{
					boolVariables.Add((GlyphBoolArray)glyphVariable);
				}
				else if (typeof(GlyphIntArray) == variableType)
				{
					intVariables.Add((GlyphIntArray)glyphVariable);
				}
				else if (typeof(GlyphFloatArray) == variableType)
				{
					floatVariables.Add((GlyphFloatArray)glyphVariable);
				}
				else if (typeof(GlyphStringArray) == variableType)
				{
					stringVariables.Add((GlyphStringArray)glyphVariable);
				}
				else if (typeof(GlyphEnumArray) == variableType)
				{
					enumVariables.Add((GlyphEnumArray)glyphVariable);
				}
				else if (typeof(GlyphAnimatorClipInfoArray) == variableType)
				{
					animatorClipInfoVariables.Add((GlyphAnimatorClipInfoArray)glyphVariable);
				}
				else if (typeof(GlyphColorArray) == variableType)
				{
					colorVariables.Add((GlyphColorArray)glyphVariable);
				}
				else if (typeof(GlyphRayArray) == variableType)
				{
					rayVariables.Add((GlyphRayArray)glyphVariable);
				}
				else if (typeof(GlyphRay2DArray) == variableType)
				{
					ray2DVariables.Add((GlyphRay2DArray)glyphVariable);
				}
				else if (typeof(GlyphRaycastHitArray) == variableType)
				{
					raycastHitVariables.Add((GlyphRaycastHitArray)glyphVariable);
				}
				else if (typeof(GlyphRaycastHit2DArray) == variableType)
				{
					raycastHit2DVariables.Add((GlyphRaycastHit2DArray)glyphVariable);
				}
				else if (typeof(GlyphRectArray) == variableType)
				{
					rectVariables.Add((GlyphRectArray)glyphVariable);
				}
				else if (typeof(GlyphVector2Array) == variableType)
				{
					vector2Variables.Add((GlyphVector2Array)glyphVariable);
				}
				else if (typeof(GlyphVector3Array) == variableType)
				{
					vector3Variables.Add((GlyphVector3Array)glyphVariable);
				}
				else if (typeof(GlyphQuaternionArray) == variableType)
				{
					quaternionVariables.Add((GlyphQuaternionArray)glyphVariable);
				}
				else if (typeof(GlyphPlaneArray) == variableType)
				{
					planeVariables.Add((GlyphPlaneArray)glyphVariable);
				}
				else if (typeof(GlyphBoundsArray) == variableType)
				{
					boundsVariables.Add((GlyphBoundsArray)glyphVariable);
				}
				else if (typeof(GlyphUserVariable) == variableType)
				{
					userVariables.Add((GlyphUserVariable)glyphVariable);
				}
				else if (typeof(GlyphGameObjectArray) == variableType)
				{
					gameObjectVariables.Add((GlyphGameObjectArray)glyphVariable);
				}
				else if (typeof(GlyphMonoBehaviourArray) == variableType)
				{
					monoBehaviourVariables.Add((GlyphMonoBehaviourArray)glyphVariable);
				}
				else if (typeof(GlyphTransformArray) == variableType)
				{
					transformVariables.Add((GlyphTransformArray)glyphVariable);
				}
				else if (typeof(GlyphRigidbodyArray) == variableType)
				{
					rigidbodyVariables.Add((GlyphRigidbodyArray)glyphVariable);
				}
				else if (typeof(GlyphColliderArray) == variableType)
				{
					colliderVariables.Add((GlyphColliderArray)glyphVariable);
				}
				else if (typeof(GlyphCameraArray) == variableType)
				{
					cameraVariables.Add((GlyphCameraArray)glyphVariable);
				}
				else if (typeof(GlyphAnimatorArray) == variableType)
				{
					animatorVariables.Add((GlyphAnimatorArray)glyphVariable);
				}
				else if (typeof(GlyphComponentArray) == variableType)
				{
					componentVariables.Add((GlyphComponentArray)glyphVariable);
				}
				else if (typeof(GlyphScriptableObjectArray) == variableType)
				{
					scriptableObjectVariables.Add((GlyphScriptableObjectArray)glyphVariable);
				}
				else if (typeof(GlyphUnityEngineObjectArray) == variableType)
				{
					unityEngineObjectVariables.Add((GlyphUnityEngineObjectArray)glyphVariable);
				}

				// The id comes from the new object. A duplicate id makes this Add throw
				// ArgumentException, after the typed list above already holds the variable.
				variables.Add(glyphVariable.id, glyphVariable);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Delegates to the id overload, so the argument must be non-null and its id must be in the
		/// dictionary.
		/// </summary>
		public void RemoveVariable(GlyphVariable var)
		{
			RemoveVariable(var.id);
		}

		public void RemoveVariable(int id)
		{
			try
			{
				// Indexing first means a missing id throws KeyNotFoundException before either
				// collection is changed.
				GlyphVariable variable = variables[id];
				variables.Remove(id);

				// Matches on the exact runtime class, mirroring the branches in AddVariable, so
				// each wrapper is removed from the list it was added to.
				Type variableType = variable.GetType();
				if (typeof(GlyphBoolArray) == variableType)
				{
					boolVariables.Remove((GlyphBoolArray)variable);
				}
				else if (typeof(GlyphIntArray) == variableType)
				{
					intVariables.Remove((GlyphIntArray)variable);
				}
				else if (typeof(GlyphFloatArray) == variableType)
				{
					floatVariables.Remove((GlyphFloatArray)variable);
				}
				else if (typeof(GlyphStringArray) == variableType)
				{
					stringVariables.Remove((GlyphStringArray)variable);
				}
				else if (typeof(GlyphEnumArray) == variableType)
				{
					enumVariables.Remove((GlyphEnumArray)variable);
				}
				else if (typeof(GlyphAnimatorClipInfoArray) == variableType)
				{
					animatorClipInfoVariables.Remove((GlyphAnimatorClipInfoArray)variable);
				}
				else if (typeof(GlyphColorArray) == variableType)
				{
					colorVariables.Remove((GlyphColorArray)variable);
				}
				else if (typeof(GlyphRayArray) == variableType)
				{
					rayVariables.Remove((GlyphRayArray)variable);
				}
				else if (typeof(GlyphRay2DArray) == variableType)
				{
					ray2DVariables.Remove((GlyphRay2DArray)variable);
				}
				else if (typeof(GlyphRaycastHitArray) == variableType)
				{
					raycastHitVariables.Remove((GlyphRaycastHitArray)variable);
				}
				else if (typeof(GlyphRaycastHit2DArray) == variableType)
				{
					raycastHit2DVariables.Remove((GlyphRaycastHit2DArray)variable);
				}
				else if (typeof(GlyphRectArray) == variableType)
				{
					rectVariables.Remove((GlyphRectArray)variable);
				}
				else if (typeof(GlyphVector2Array) == variableType)
				{
					vector2Variables.Remove((GlyphVector2Array)variable);
				}
				else if (typeof(GlyphVector3Array) == variableType)
				{
					vector3Variables.Remove((GlyphVector3Array)variable);
				}
				else if (typeof(GlyphQuaternionArray) == variableType)
				{
					quaternionVariables.Remove((GlyphQuaternionArray)variable);
				}
				else if (typeof(GlyphPlaneArray) == variableType)
				{
					planeVariables.Remove((GlyphPlaneArray)variable);
				}
				else if (typeof(GlyphBoundsArray) == variableType)
				{
					boundsVariables.Remove((GlyphBoundsArray)variable);
				}
				else if (typeof(GlyphUserVariable) == variableType)
				{
					userVariables.Remove((GlyphUserVariable)variable);
				}
				else if (typeof(GlyphGameObjectArray) == variableType)
				{
					gameObjectVariables.Remove((GlyphGameObjectArray)variable);
				}
				else if (typeof(GlyphMonoBehaviourArray) == variableType)
				{
					monoBehaviourVariables.Remove((GlyphMonoBehaviourArray)variable);
				}
				else if (typeof(GlyphTransformArray) == variableType)
				{
					transformVariables.Remove((GlyphTransformArray)variable);
				}
				else if (typeof(GlyphRigidbodyArray) == variableType)
				{
					rigidbodyVariables.Remove((GlyphRigidbodyArray)variable);
				}
				else if (typeof(GlyphColliderArray) == variableType)
				{
					colliderVariables.Remove((GlyphColliderArray)variable);
				}
				else if (typeof(GlyphCameraArray) == variableType)
				{
					cameraVariables.Remove((GlyphCameraArray)variable);
				}
				else if (typeof(GlyphAnimatorArray) == variableType)
				{
					animatorVariables.Remove((GlyphAnimatorArray)variable);
				}
				else if (typeof(GlyphComponentArray) == variableType)
				{
					componentVariables.Remove((GlyphComponentArray)variable);
				}
				else if (typeof(GlyphScriptableObjectArray) == variableType)
				{
					scriptableObjectVariables.Remove((GlyphScriptableObjectArray)variable);
				}
				else if (typeof(GlyphUnityEngineObjectArray) == variableType)
				{
					unityEngineObjectVariables.Remove((GlyphUnityEngineObjectArray)variable);
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Maps a value type to the wrapper class that stores it; AddVariable uses the result both
		/// to construct the variable and to pick its list. Checks run top to bottom and the first
		/// hit wins, which matters for Unity classes that inherit from one another. Transform,
		/// Rigidbody, Collider, Camera, Animator and MonoBehaviour all derive from Component, and
		/// Component and ScriptableObject derive from UnityEngine.Object, so the specific tests
		/// come first. Example: BoxCollider reaches the Collider branch, Light falls through to
		/// Component, and Material falls through to UnityEngine.Object.
		/// </summary>
		public static Type GetVariableType(Type type)
		{
			if (typeof(bool) == type)
			{
				return typeof(GlyphBoolArray);
			}
			else if (typeof(int) == type)
			{
				return typeof(GlyphIntArray);
			}
			else if (typeof(float) == type)
			{
				return typeof(GlyphFloatArray);
			}
			else if (typeof(string) == type)
			{
				return typeof(GlyphStringArray);
			}
			else if (type.IsSubclassOf(typeof(Enum)) || typeof(Enum) == type)
			{
				return typeof(GlyphEnumArray);
			}
			else if (typeof(AnimatorClipInfo) == type)
			{
				return typeof(GlyphAnimatorClipInfoArray);
			}
			else if (typeof(Color) == type)
			{
				return typeof(GlyphColorArray);
			}
			else if (typeof(Ray) == type)
			{
				return typeof(GlyphRayArray);
			}
			else if (typeof(Ray2D) == type)
			{
				return typeof(GlyphRay2DArray);
			}
			else if (typeof(RaycastHit) == type)
			{
				return typeof(GlyphRaycastHitArray);
			}
			else if (typeof(RaycastHit2D) == type)
			{
				return typeof(GlyphRaycastHit2DArray);
			}
			else if (typeof(Rect) == type)
			{
				return typeof(GlyphRectArray);
			}
			else if (typeof(Vector2) == type)
			{
				return typeof(GlyphVector2Array);
			}
			else if (typeof(Vector3) == type)
			{
				return typeof(GlyphVector3Array);
			}
			else if (typeof(Quaternion) == type)
			{
				return typeof(GlyphQuaternionArray);
			}
			else if (typeof(Plane) == type)
			{
				return typeof(GlyphPlaneArray);
			}
			else if (typeof(Bounds) == type)
			{
				return typeof(GlyphBoundsArray);
			}
			else if (type.IsSubclassOf(typeof(GlyphUserVariable)))
			{
				return typeof(GlyphUserVariable);
			}
			else if (typeof(GameObject) == type)
			{
				return typeof(GlyphGameObjectArray);
			}
			else if (type.IsSubclassOf(typeof(MonoBehaviour)) || typeof(MonoBehaviour) == type)
			{
				return typeof(GlyphMonoBehaviourArray);
			}
			else if (type.IsSubclassOf(typeof(Transform)) || typeof(Transform) == type)
			{
				return typeof(GlyphTransformArray);
			}
			else if (type.IsSubclassOf(typeof(Rigidbody)) || typeof(Rigidbody) == type)
			{
				return typeof(GlyphRigidbodyArray);
			}
			else if (type.IsSubclassOf(typeof(Collider)) || typeof(Collider) == type)
			{
				return typeof(GlyphColliderArray);
			}
			else if (type.IsSubclassOf(typeof(Camera)) || typeof(Camera) == type)
			{
				return typeof(GlyphCameraArray);
			}
			else if (type.IsSubclassOf(typeof(Animator)) || typeof(Animator) == type)
			{
				return typeof(GlyphAnimatorArray);
			}
			else if (type.IsSubclassOf(typeof(Component)) || typeof(Component) == type)
			{
				return typeof(GlyphComponentArray);
			}
			else if (type.IsSubclassOf(typeof(ScriptableObject)) || typeof(ScriptableObject) == type)
			{
				return typeof(GlyphScriptableObjectArray);
			}
			else if (type.IsSubclassOf(typeof(UnityEngine.Object)) || typeof(UnityEngine.Object) == type)
			{
				return typeof(GlyphUnityEngineObjectArray);
			}

			// Anything unmatched, such as double or a plain C# class, throws here. The message
			// carries the short type name, for example Double.
			throw new Exception("Unknown GlyphVariable type: " + type.Name);
		}

		#endregion // VARIABLE MANAGEMENT

		#region VARIABLE LISTS

		//default empty
		[UnityEngine.SerializeField] public List<GlyphBoolArray> boolVariables = new List<GlyphBoolArray>();
		/// <summary>
		/// These typed lists are the persisted store for variables. Unity serializes each concrete
		/// list, and DeserializeVariableData rebuilds the id dictionary from them. Each list starts
		/// empty, so a fresh component has no null lists to guard.
		/// </summary>
		[UnityEngine.SerializeField] public List<GlyphIntArray> intVariables = new List<GlyphIntArray>();
		[UnityEngine.SerializeField] public List<GlyphFloatArray> floatVariables = new List<GlyphFloatArray>();
		[UnityEngine.SerializeField] public List<GlyphStringArray> stringVariables = new List<GlyphStringArray>();
		[UnityEngine.SerializeField] public List<GlyphEnumArray> enumVariables = new List<GlyphEnumArray>();
		[UnityEngine.SerializeField] public List<GlyphAnimatorClipInfoArray> animatorClipInfoVariables = new List<GlyphAnimatorClipInfoArray>();

		//unity engine
		[UnityEngine.SerializeField] public List<GlyphColorArray> colorVariables = new List<GlyphColorArray>();
		[UnityEngine.SerializeField] public List<GlyphRayArray> rayVariables = new List<GlyphRayArray>();
		[UnityEngine.SerializeField] public List<GlyphRay2DArray> ray2DVariables = new List<GlyphRay2DArray>();
		[UnityEngine.SerializeField] public List<GlyphRaycastHitArray> raycastHitVariables = new List<GlyphRaycastHitArray>();
		[UnityEngine.SerializeField] public List<GlyphRaycastHit2DArray> raycastHit2DVariables = new List<GlyphRaycastHit2DArray>();
		[UnityEngine.SerializeField] public List<GlyphRectArray> rectVariables = new List<GlyphRectArray>();
		[UnityEngine.SerializeField] public List<GlyphVector2Array> vector2Variables = new List<GlyphVector2Array>();
		[UnityEngine.SerializeField] public List<GlyphVector3Array> vector3Variables = new List<GlyphVector3Array>();
		[UnityEngine.SerializeField] public List<GlyphQuaternionArray> quaternionVariables = new List<GlyphQuaternionArray>();
		[UnityEngine.SerializeField] public List<GlyphPlaneArray> planeVariables = new List<GlyphPlaneArray>();
		[UnityEngine.SerializeField] public List<GlyphBoundsArray> boundsVariables = new List<GlyphBoundsArray>();

		/// <summary>
		/// Holds every user-defined variable whatever its subclass, since AddVariable creates the
		/// GlyphUserVariable base class for all of them.
		/// </summary>
		[UnityEngine.SerializeField] public List<GlyphUserVariable> userVariables = new List<GlyphUserVariable>();

		/// <summary>
		/// Object-reference variables land in these lists according to GetVariableType's
		/// inheritance order, not the exact class of the referenced object.
		/// </summary>
		[UnityEngine.SerializeField] public List<GlyphGameObjectArray> gameObjectVariables = new List<GlyphGameObjectArray>();
		[UnityEngine.SerializeField] public List<GlyphMonoBehaviourArray> monoBehaviourVariables = new List<GlyphMonoBehaviourArray>();
		[UnityEngine.SerializeField] public List<GlyphTransformArray> transformVariables = new List<GlyphTransformArray>();
		[UnityEngine.SerializeField] public List<GlyphRigidbodyArray> rigidbodyVariables = new List<GlyphRigidbodyArray>();
		[UnityEngine.SerializeField] public List<GlyphColliderArray> colliderVariables = new List<GlyphColliderArray>();
		[UnityEngine.SerializeField] public List<GlyphCameraArray> cameraVariables = new List<GlyphCameraArray>();
		[UnityEngine.SerializeField] public List<GlyphAnimatorArray> animatorVariables = new List<GlyphAnimatorArray>();
		[UnityEngine.SerializeField] public List<GlyphComponentArray> componentVariables = new List<GlyphComponentArray>();
		[UnityEngine.SerializeField] public List<GlyphScriptableObjectArray> scriptableObjectVariables = new List<GlyphScriptableObjectArray>();
		[UnityEngine.SerializeField] public List<GlyphUnityEngineObjectArray> unityEngineObjectVariables = new List<GlyphUnityEngineObjectArray>();

		#endregion // VARIABLE LISTS

	#endregion // LOOKUP
		

		#region Execution

		/// <summary>
		/// Send a message to all graphs tied to this MonoBehaviour
		/// </summary>
		void Execute(string message, object addl = null)
		{
			try
			{
				// Single entry point for the Unity callbacks below. The message string must equal
				// the GlyphEventAttribute message on an event node for anything to run.
				ExecuteRuntimeMessages(message, addl);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Serialize Behaviour variable and graph data
		/// </summary>
		public void OnBeforeSerialize()
		{
			// SerializeVariableData writes nothing, because variables already live in the
			// serialized typed lists. Only the graphs need flattening before Unity writes the
			// component.
			SerializeVariableData();
			SerializeGraphData();
		}

		/// <summary>
		/// Deserialize Behaviour variable data and
		/// initialize nodes and connectors
		/// </summary>
		public void OnAfterDeserialize()
		{
			// Order matters: variables are restored first, then graphs, then RebuildDictionaries,
			// which reads the freshly built graphList to fill functionList.
			DeserializeVariableData();
			DeserializeGraphData();

			RebuildDictionaries();

			// Drops the lookup built from the previous graphs; the next runtimeMessages read
			// rebuilds it from the new graphList.
			_runtimeMessages = null;
		}

		public void ClearLists()
		{
			// Empties only the runtime lists and leaves serializedGraphs alone. The next
			// OnAfterDeserialize therefore restores the graphs, while the next OnBeforeSerialize
			// would save none.
			graphList.Clear();
			functionList.Clear();
		}

		/// <summary>
		/// Send Awake message to all graphs tied to this MonoBehaviour
		/// </summary>
		void Awake()
		{
			// Whichever message arrives first performs the build of runtimeMessages; later
			// messages reuse the cached lookup.
			Execute("Awake");
		}

		/// <summary>
		/// Send Start message to all graphs tied to this MonoBehaviour
		/// </summary>
		void Start()
		{
			Execute("Start");
		}

		/// <summary>
		/// Send Enable message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnEnable()
		{
			Execute("OnEnable");
		}

		/// <summary>
		/// Send Disable message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnDisable()
		{
			Execute("OnDisable");
		}

		/// <summary>
		/// Send OnDestroy message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnDestroy()
		{
			Execute("OnDestroy");
		}

		/// <summary>
		/// Send Update message to all graphs tied to this MonoBehaviour
		/// </summary>
		void Update()
		{
			Execute("Update");
		}

		/// <summary>
		/// Send FixedUpdate message to all graphs tied to this MonoBehaviour
		/// </summary>
		void FixedUpdate()
		{
			Execute("FixedUpdate");
		}

		/// <summary>
		/// Send LateUpdate message to all graphs tied to this MonoBehaviour
		/// </summary>
		void LateUpdate()
		{
			Execute("LateUpdate");
		}

		/// <summary>
		/// Send OnControllerColliderHit message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnControllerColliderHit(ControllerColliderHit hit)
		{
			// Callbacks that receive an argument pass it on as addl, so graphs see the
			// ControllerColliderHit, Collision, Collider or similar object unchanged.
			Execute("OnControllerColliderHit", hit);
		}

		/// <summary>
		/// Send OnCollisionEnter message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnCollisionEnter(Collision collision)
		{
			Execute("OnCollisionEnter", collision);
		}

		/// <summary>
		/// Send OnCollisionStay message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnCollisionStay(Collision collision)
		{
			Execute("OnCollisionStay", collision);
		}

		/// <summary>
		/// Send OnCollisionExit message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnCollisionExit(Collision collision)
		{
			Execute("OnCollisionExit", collision);
		}

		/// <summary>
		/// Send OnTriggerEnter message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnTriggerEnter(Collider collider)
		{
			Execute("OnTriggerEnter", collider);
		}

		/// <summary>
		/// Send OnTriggerStay message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnTriggerStay(Collider collider)
		{
			Execute("OnTriggerStay", collider);
		}

		/// <summary>
		/// Send OnTriggerExit message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnTriggerExit(Collider collider)
		{
			Execute("OnTriggerExit", collider);
		}

		/// <summary>
		/// Send OnJointBreak message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnJointBreak(float breakForce)
		{
			// The break force reaches the graphs boxed as addl.
			Execute("OnJointBreak", breakForce);
		}

		/// <summary>
		/// Send OnCollisionEnter2D message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnCollisionEnter2D(Collision2D collision)
		{
			Execute("OnCollisionEnter2D", collision);
		}

		/// <summary>
		/// Send OnCollisionStay2D message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnCollisionStay2D(Collision2D collision)
		{
			Execute("OnCollisionStay2D", collision);
		}

		/// <summary>
		/// Send OnCollisionExit2D message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnCollisionExit2D(Collision2D collision)
		{
			Execute("OnCollisionExit2D", collision);
		}

		/// <summary>
		/// Send OnTriggerEnter2D message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnTriggerEnter2D(Collider2D collider)
		{
			Execute("OnTriggerEnter2D", collider);
		}

		/// <summary>
		/// Send OnTriggerStay2D message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnTriggerStay2D(Collider2D collider)
		{
			Execute("OnTriggerStay2D", collider);
		}

		/// <summary>
		/// Send OnTriggerExit2D message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnTriggerExit2D(Collider2D collider)
		{
			Execute("OnTriggerExit2D", collider);
		}

		/// <summary>
		/// Send OnJointBreak2D message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnJointBreak2D(Joint2D joint)
		{
			Execute("OnJointBreak2D", joint);
		}

		/// <summary>
		/// Send OnBecameInvisible message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnBecameInvisible()
		{
			Execute("OnBecameInvisible");
		}

		/// <summary>
		/// Send OnBecameVisible message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnBecameVisible()
		{
			Execute("OnBecameVisible");
		}

		/// <summary>
		/// Send OnApplicationFocus message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnApplicationFocus(bool focus)
		{
			// The focus and pause flags reach the graphs boxed as addl.
			Execute("OnApplicationFocus", focus);
		}

		/// <summary>
		/// Send OnApplicationPause message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnApplicationPause(bool pause)
		{
			Execute("OnApplicationPause", pause);
		}

		/// <summary>
		/// Send OnApplicationQuit message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnApplicationQuit()
		{
			Execute("OnApplicationQuit");
		}

		/// <summary>
		/// Send OnCanvasGroupChanged message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnCanvasGroupChanged()
		{
			Execute("OnCanvasGroupChanged");
		}

		/// <summary>
		/// Send OnRectTransformDimensionsChange message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnRectTransformDimensionsChange()
		{
			Execute("OnRectTransformDimensionsChange");
		}

		/// <summary>
		/// Send OnRectTransformRemoved message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnRectTransformRemoved()
		{
			Execute("OnRectTransformRemoved");
		}

		/// <summary>
		/// Send OnTransformChildrenChanged message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnTransformChildrenChanged()
		{
			Execute("OnTransformChildrenChanged");
		}

		/// <summary>
		/// Send OnBeforeTransformParentChanged message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnBeforeTransformParentChanged()
		{
			Execute("OnBeforeTransformParentChanged");
		}

		/// <summary>
		/// Send OnTransformParentChanged message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnTransformParentChanged()
		{
			Execute("OnTransformParentChanged");
		}

		/// <summary>
		/// Send OnMouseDown message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnMouseDown()
		{
			Execute("OnMouseDown");
		}

		/// <summary>
		/// Send OnMouseUp message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnMouseUp()
		{
			Execute("OnMouseUp");
		}

		/// <summary>
		/// Send OnMouseDrag message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnMouseDrag()
		{
			Execute("OnMouseDrag");
		}

		/// <summary>
		/// Send OnMouseEnter message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnMouseEnter()
		{
			Execute("OnMouseEnter");
		}

		/// <summary>
		/// Send OnMouseExit message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnMouseExit()
		{
			Execute("OnMouseExit");
		}

		/// <summary>
		/// Send OnMouseOver message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnMouseOver()
		{
			Execute("OnMouseOver");
		}

		/// <summary>
		/// Send OnMouseUpAsButton message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnMouseUpAsButton()
		{
			Execute("OnMouseUpAsButton");
		}

		/// <summary>
		/// Send OnAnimatorIK message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnAnimatorIK(int layerIndex)
		{
			// The layer index reaches the graphs boxed as addl.
			Execute("OnAnimatorIK", layerIndex);
		}

		/// <summary>
		/// Send OnAnimatorMove message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnAnimatorMove()
		{
			Execute("OnAnimatorMove");
		}

		/// <summary>
		/// Send OnParticleCollision message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnParticleCollision(GameObject other)
		{
			Execute("OnParticleCollision", other);
		}

		/// <summary>
		/// Send OnParticleTrigger message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnParticleTrigger()
		{
			Execute("OnParticleTrigger");
		}

		/// <summary>
		/// Send OnDrawGizmos message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnDrawGizmos()
		{
			// Unity also calls OnDrawGizmos in the editor outside play mode, so graphs registered
			// for it run there too.
			Execute("OnDrawGizmos");
		}

		/// <summary>
		/// Send OnDrawGizmosSelected message to all graphs tied to this MonoBehaviour
		/// </summary>
		void OnDrawGizmosSelected()
		{
			Execute("OnDrawGizmosSelected");
		}

		/// <summary>
		/// Animation Event Callback for calling graphs contained by this MonoBehaviour's list
		/// </summary>
		public void DiagramAnimEventHook(AnimationEvent animEvent)
		{
			try
			{
				// Selects the first graph whose name equals the animation event's string
				// parameter. With no match, graph is null and the next line throws
				// NullReferenceException.
				GlyphGraph graph = graphList.Find((G) => { return G.name == animEvent.stringParameter; });
				// Runs that graph's event node directly, with the AnimationEvent as the extra
				// argument. This bypasses the message lookup, so function graphs and graphs
				// without an attributed event node can be started this way.
				graph.Execute(graph.eventNode, animEvent);
			}
			catch
			{
				throw;
			}
		}
		#endregion // Execution

		#region Serialization

		/// <summary>
		///  Save graph state
		/// </summary>
		public void SerializeGraphData()
		{
			// Creates the list on the first save; ClearSerializedGraphs below needs it to be
			// non-null.
			if (serializedGraphs == null)
			{
				serializedGraphs = new List<SerializedGraph>();
			}

			// Each save rebuilds the serialized form from scratch out of graphList, so nothing
			// from a previous save carries over.
			ClearSerializedGraphs();

			foreach (GlyphGraph runtimeGraph in graphList)
			{
				SerializedGraph serializedGraph = new SerializedGraph();
				serializedGraph.name = runtimeGraph.name;
				serializedGraph.id = runtimeGraph.id;
				// Only the event node's id is stored. DeserializeGraphData finds the node with a
				// matching id and makes it the event node again.
				serializedGraph.eventNodeID = runtimeGraph.eventNode.id;
				serializedGraph.scroll = runtimeGraph.scroll;
				serializedGraph.zoom = runtimeGraph.zoom;
				serializedGraph.scrollSpeed = runtimeGraph.scrollSpeed;
				serializedGraph.hasError = runtimeGraph.hasError;
				serializedGraph.hasWarning = runtimeGraph.hasWarning;
				serializedGraph.isActive = runtimeGraph.isItemActive;
				serializedGraph.showItem = runtimeGraph.showItem;
				serializedGraph.stubGraph = runtimeGraph.stubGraph;
				serializedGraph.serializedRegions = runtimeGraph.regionList;

				foreach (GlyphNode runtimeNode in runtimeGraph.nodeList)
				{
					Type nodeType = runtimeNode.GetType();

					//connectors
					SerializedNode serializedNode = new SerializedNode();
					serializedNode.name = runtimeNode.name;
					serializedNode.category = runtimeNode.category;
					serializedNode.funcSignature = runtimeNode.funcSignature;
					// Type.GetType needs this assembly-qualified name on load to re-create the
					// node, so renaming or moving the node class breaks that lookup for saved
					// data.
					serializedNode.qualifiedName = nodeType.AssemblyQualifiedName;
					serializedNode.id = runtimeNode.id;
					serializedNode.hasError = runtimeNode.hasError;
					serializedNode.hasWarning = runtimeNode.hasWarning;
					serializedNode.showItem = runtimeNode.showItem;
					serializedNode.showLabel = runtimeNode.showLabel;
					serializedNode.rect = runtimeNode.itemRect;
					serializedNode.labelRect = runtimeNode.labelRect;
					serializedNode.itemColor = runtimeNode.itemColor;
					serializedNode.showComment = runtimeNode.showComment;
					serializedNode.comment = runtimeNode.comment;

					// Variable nodes and call nodes both keep a behaviour reference and an id,
					// stored in the shared otherBehaviour and vfID slots. Because of the else
					// chain, a node is saved by the first of these checks it passes.
					if (runtimeNode.Is<GlyphVariableContainer>())
					{
						GlyphVariableContainer runtimeContainer = runtimeNode.As<GlyphVariableContainer>();
						serializedNode.otherBehaviour = runtimeContainer.behaviour;
						serializedNode.vfID = runtimeContainer.variableID;
					}
					else if (runtimeNode.Is<GlyphNodeCall>())
					{
						GlyphNodeCall runtimeContainer = runtimeNode.As<GlyphNodeCall>();
						serializedNode.otherBehaviour = runtimeContainer.behaviour;
						serializedNode.vfID = runtimeContainer.functionID;
					}
					else if (runtimeNode.Is<GlyphNodeFunction>())
					{
						GlyphNodeFunction runtimeContainer = runtimeNode.As<GlyphNodeFunction>();
						serializedNode.isPublic = runtimeContainer.IsPublic;
					}

					//public variable input fields
					foreach (FieldInfo field in runtimeNode.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
					{
						if (typeof(GlyphExecutionPlug) == field.FieldType)
						{
							GlyphExecutionPlug runtimePlug = (GlyphExecutionPlug)field.GetValue(runtimeNode);
							SerializedConnector serializedConnector = MakeSerializedConnector(runtimePlug);
							// Execution plugs also keep their switchID, which loading copies back
							// onto the plug.
							serializedConnector.switchID = runtimePlug.switchID;
							serializedConnector.connectorFieldName = field.Name;
							serializedNode.connectors.Add(serializedConnector);
						}
						else if (typeof(GlyphExecutionSocket) == field.FieldType)
						{
							GlyphExecutionSocket runtimeSocket = (GlyphExecutionSocket)field.GetValue(runtimeNode);
							SerializedConnector serializedConnector = MakeSerializedConnector(runtimeSocket);
							serializedConnector.connectorFieldName = field.Name;
							serializedNode.connectors.Add(serializedConnector);
						}
						else if (typeof(GlyphDataPlug) == field.FieldType)
						{
							GlyphDataPlug runtimePlug = (GlyphDataPlug)field.GetValue(runtimeNode);
							SerializedConnector serializedConnector = MakeSerializedConnector(runtimePlug);
							serializedConnector.connectorFieldName = field.Name;
							serializedNode.connectors.Add(serializedConnector);
						}
						else if (typeof(GlyphDataSocket) == field.FieldType)
						{
							GlyphDataSocket runtimeSocket = (GlyphDataSocket)field.GetValue(runtimeNode);
							SerializedConnector serializedConnector = MakeSerializedConnector(runtimeSocket);
							serializedConnector.connectorFieldName = field.Name;

							// A data socket may name a local field that holds its value when
							// nothing is connected. That field's current value is saved as an
							// input field under the field's own name.
							if (!string.IsNullOrEmpty(runtimeSocket.localDataFieldName))
							{
								// GetField with only a name searches public members, so the named
								// local field must be public.
								FieldInfo localDataFieldInfo = nodeType.GetField(runtimeSocket.localDataFieldName);

								serializedNode.inputFields.Add(MakeSerializedField(localDataFieldInfo, runtimeNode));
							}

							serializedNode.connectors.Add(serializedConnector);
						}
						else if (GlyphUtility.HasAttribute<GlyphAdditionalInputField>(field))
						{
							// Other public fields take part in saving only when they carry the
							// GlyphAdditionalInputField attribute.
							serializedNode.inputFields.Add(MakeSerializedField(field, runtimeNode));
						}
					}

					// Special case: temporarily save dynamically added execution plugs (need to improve this hack)
					if (runtimeNode.Is<GlyphDynExecPlugNode>())
					{
						// For these nodes the executionPlugs list itself is also saved, skipping
						// null entries and without field names. On load, each entry becomes an
						// execution plug appended to executionPlugs again.
						foreach (GlyphExecutionPlug runtimePlug in runtimeNode.executionPlugs)
						{
							if (runtimePlug != null)
							{
								SerializedConnector serializedConnector = MakeSerializedConnector(runtimePlug);
								serializedConnector.switchID = runtimePlug.switchID;
								serializedNode.connectors.Add(serializedConnector);
							}
						}
					}

					// Call, function, entry, return and dynamic getter nodes keep their data
					// connectors in the dataPlugs and dataSockets lists rather than in fixed
					// fields, so both lists are saved in full, null entries excepted.
					if (runtimeNode.Is<GlyphNodeCall>() || runtimeNode.Is<GlyphNodeFunction>() || runtimeNode.Is<GlyphNodeFunctionEntryPoint>() ||
						runtimeNode.Is<GlyphNodeFunctionReturn>() || runtimeNode.Is<GlyphGetFuncDynamic>())
					{
						foreach (GlyphDataPlug runtimePlug in runtimeNode.dataPlugs)
						{
							if (runtimePlug != null)
							{
								serializedNode.connectors.Add(MakeSerializedConnector(runtimePlug));
							}
						}

						foreach (GlyphDataSocket runtimeSocket in runtimeNode.dataSockets)
						{
							if (runtimeSocket != null)
							{
								serializedNode.connectors.Add(MakeSerializedConnector(runtimeSocket));
							}
						}
					}

					serializedGraph.serializedNodes.Add(serializedNode);
				}

				serializedGraphs.Add(serializedGraph);
			}
		}

		/// <summary>
		/// Reload graph state
		/// </summary>
		public void DeserializeGraphData()
		{
			// Starts from an empty graphList and functionList; everything at runtime is rebuilt
			// from serializedGraphs.
			ClearRuntimeGraphs();

			// Parallel lists: index i of runtimeConnectors is the object built from index i of
			// serializedConnectors. This pairing is how stored connection ids become object links
			// once all nodes of a graph exist.
			List<GlyphConnector> runtimeConnectors = new List<GlyphConnector>();
			List<SerializedConnector> serializedConnectors = new List<SerializedConnector>();

			foreach (SerializedGraph serializedGraph in serializedGraphs)
			{
				// Cleared for each graph, so connection ids are only matched within the same
				// graph.
				runtimeConnectors.Clear();
				serializedConnectors.Clear();

				// Each graph is given this behaviour as its owner.
				GlyphGraph runtimeGraph = new GlyphGraph(this);
				runtimeGraph.name = serializedGraph.name;
				runtimeGraph.id = serializedGraph.id;
				runtimeGraph.scroll = serializedGraph.scroll;
				runtimeGraph.zoom = serializedGraph.zoom;
				runtimeGraph.scrollSpeed = serializedGraph.scrollSpeed;
				runtimeGraph.hasError = serializedGraph.hasError;
				runtimeGraph.hasWarning = serializedGraph.hasWarning;
				runtimeGraph.isItemActive = serializedGraph.isActive;
				runtimeGraph.showItem = serializedGraph.showItem;
				runtimeGraph.stubGraph = serializedGraph.stubGraph;
				runtimeGraph.regionList = serializedGraph.serializedRegions;
				graphList.Add(runtimeGraph);

				foreach (SerializedNode serializedNode in serializedGraph.serializedNodes)
				{
					// Type.GetType returns null for a name that no longer resolves, and
					// Activator.CreateInstance then throws ArgumentNullException, stopping the
					// whole load. The node class needs a public parameterless constructor.
					Type nodeType = Type.GetType(serializedNode.qualifiedName);
					GlyphNode runtimeNode = Activator.CreateInstance(nodeType) as GlyphNode;
					runtimeNode.graph = runtimeGraph;
					runtimeNode.name = serializedNode.name;
					runtimeNode.category = serializedNode.category;
					runtimeNode.funcSignature = serializedNode.funcSignature;
					runtimeNode.id = serializedNode.id;
					runtimeNode.hasError = serializedNode.hasError;
					runtimeNode.hasWarning = serializedNode.hasWarning;
					runtimeNode.showItem = serializedNode.showItem;
					runtimeNode.showLabel = serializedNode.showLabel;
					runtimeNode.itemRect = serializedNode.rect;
					runtimeNode.labelRect = serializedNode.labelRect;
					runtimeNode.itemColor = serializedNode.itemColor;
					runtimeNode.showComment = serializedNode.showComment;
					runtimeNode.comment = serializedNode.comment;

					if (runtimeNode.Is<GlyphVariableContainer>())
					{
						GlyphVariableContainer runtimeContainer = runtimeNode.As<GlyphVariableContainer>();
						runtimeContainer.behaviour = serializedNode.otherBehaviour;
						runtimeContainer.variableID = serializedNode.vfID;
					}
					else if (runtimeNode.Is<GlyphNodeCall>())
					{
						GlyphNodeCall runtimeContainer = runtimeNode.As<GlyphNodeCall>();
						runtimeContainer.behaviour = serializedNode.otherBehaviour;
						runtimeContainer.functionID = serializedNode.vfID;
					}
					else if (runtimeNode.Is<GlyphNodeFunction>())
					{
						GlyphNodeFunction runtimeContainer = runtimeNode.As<GlyphNodeFunction>();
						runtimeContainer.IsPublic = serializedNode.isPublic;
					}

					runtimeGraph.nodeList.Add(runtimeNode);

					// The node whose id equals the stored event node id becomes the graph's event
					// node; if several nodes share that id, the last one wins.
					if (serializedNode.id == serializedGraph.eventNodeID)
					{
						runtimeGraph.eventNode = runtimeNode;
					}

					// Input fields are restored before the connector loop, because that loop
					// reuses nodeType for connector classes.
					foreach (var serializedField in serializedNode.inputFields)
					{
						SerializedField field = serializedField;
						// A stored field name that does not exist on the node class yields a null
						// FieldInfo, and SetValue on it throws NullReferenceException.
						FieldInfo fieldInfo = nodeType.GetField(field.fieldName);

						// Fix type type of enum fields
						if (field.fieldType == SerializedFieldType.Enum)
						{
							// Enums are stored as their assembly-qualified type name plus an int.
							// Enum.ToObject turns them back into a value of that enum type so that
							// SetValue accepts it.
							object value = Enum.ToObject(Type.GetType(field.enumValue.qualifiedName), field.enumValue.value);
							fieldInfo.SetValue(runtimeNode, value);
						}
						else
						{
							// Just deserialize normally
							fieldInfo.SetValue(runtimeNode, field.value);
						}
					}

					foreach (SerializedConnector serializedConnector in serializedNode.connectors)
					{
						// From here on, nodeType holds the connector class, not the node class; it
						// is recomputed for the next node at the top of the outer loop.
						nodeType = SerializedConnector.TypeFromConnectorType(serializedConnector.connectorType);

						GlyphConnector runtimeConnector;
						runtimeConnector = Activator.CreateInstance(nodeType) as GlyphConnector;
						runtimeConnector.name = serializedConnector.name;
						runtimeConnector.id = serializedConnector.id;
						runtimeConnector.node = runtimeNode;
						runtimeConnector.graph = runtimeGraph;
						runtimeConnector.isArrayConnector = serializedConnector.isArray;
						runtimeConnector.hasError = serializedConnector.hasError;
						runtimeConnector.hasWarning = serializedConnector.hasWarning;
						runtimeConnector.showItem = serializedConnector.showItem;
						runtimeConnector.showLabel = serializedConnector.showLabel;
						runtimeConnector.itemRect = serializedConnector.rect;
						runtimeConnector.labelRect = serializedConnector.labelRect;
						runtimeConnector.itemColor = serializedConnector.itemColor;

						runtimeConnectors.Add(runtimeConnector);
						serializedConnectors.Add(serializedConnector);

						// Looks up the connector's original field by its saved name. Connectors
						// saved without a field name get no field and are only added to the node's
						// lists below.
						FieldInfo field = runtimeNode.GetType().GetField(serializedConnector.connectorFieldName);
						ConnectorType connectorType = serializedConnector.connectorType;
						switch (connectorType)
						{
							// 2 possible execution connector types:
							case ConnectorType.ExecPlug:
								// Execution plugs and sockets are both drawn white, overriding the
								// saved colour.
								runtimeConnector.itemColor = Color.white;
								GlyphExecutionPlug plug = (GlyphExecutionPlug)runtimeConnector;
								plug.switchID = serializedConnector.switchID;
								if (field != null)
								{
									field.SetValue(runtimeNode, plug);
								}
								// Field-backed plugs are appended to executionPlugs as well, so
								// after a load that list holds every execution plug of the node.
								runtimeNode.executionPlugs.Add(plug);
								break;
							case ConnectorType.ExecSocket:
								runtimeConnector.itemColor = Color.white;
								GlyphExecutionSocket socket = (GlyphExecutionSocket)runtimeConnector;
								if (field != null)
								{
									field.SetValue(runtimeNode, socket);
								}
								runtimeNode.executionSockets.Add(socket);
								break;
							// 2 possible data connector types:
							case ConnectorType.DataPlug:
								GlyphDataPlug dataPlug = (GlyphDataPlug)runtimeConnector;
								if (field != null)
								{
									field.SetValue(runtimeNode, dataPlug);
								}
								// A data plug supplies its value through a delegate built from
								// getDataMethodName, so the delegate is created only after the
								// name is set.
								dataPlug.type = Type.GetType(serializedConnector.dataTypeQuilifiedName);
								dataPlug.getDataMethodName = serializedConnector.localDataFieldName;
								dataPlug.GetData = dataPlug.CreateGetDataDelegate();
								// Field-backed data plugs and sockets are also appended to
								// dataPlugs and dataSockets, so after a load those lists hold
								// every data connector of the node.
								runtimeNode.dataPlugs.Add(dataPlug);
								break;
							case ConnectorType.DataSocket:
								GlyphDataSocket dataSocket = (GlyphDataSocket)runtimeConnector;
								if (field != null)
								{
									field.SetValue(runtimeNode, dataSocket);
								}
								dataSocket.type = Type.GetType(serializedConnector.dataTypeQuilifiedName);
								// The socket resolves its local fallback field again by name; if
								// no public field has that name, localDataFieldInfo stays null.
								dataSocket.localDataFieldName = serializedConnector.localDataFieldName;
								dataSocket.requiresConnection = serializedConnector.requiresConnection;
								dataSocket.localDataFieldInfo = runtimeNode.GetType().GetField(dataSocket.localDataFieldName);
								runtimeNode.dataSockets.Add(dataSocket);
								break;
						}
					}
				}

				// Reconstruct connections between connectors.
				for (int i = 0; i < runtimeConnectors.Count; i++)
				{
					// Example: an exec plug saved with connectionIDs [7], and a socket at index 3
					// whose saved id is 7, gives plug.socket = runtimeConnectors[3]. The socket
					// restores its plugs list independently from its own saved ids. Ids with no
					// match in this graph are skipped, and the search is quadratic in the graph's
					// connector count.
					GlyphConnector runtimeConnector = runtimeConnectors[i];
					SerializedConnector serializedConnector = serializedConnectors[i];

					foreach (int conID in serializedConnector.connectionIDs)
					{
						for (int j = 0; j < runtimeConnectors.Count; j++)
						{
							if (conID == serializedConnectors[j].id)
							{
								// The cast follows this side's saved connector type, so the
								// matched connector must be of the opposite kind, or the cast
								// throws InvalidCastException.
								switch (serializedConnector.connectorType)
								{
									case ConnectorType.ExecPlug:
										((GlyphExecutionPlug)runtimeConnector).socket = (GlyphExecutionSocket)runtimeConnectors[j];
										break;
									case ConnectorType.ExecSocket:
										((GlyphExecutionSocket)runtimeConnector).plugs.Add((GlyphExecutionPlug)runtimeConnectors[j]);
										break;
									case ConnectorType.DataPlug:
										((GlyphDataPlug)runtimeConnector).sockets.Add((GlyphDataSocket)runtimeConnectors[j]);
										break;
									case ConnectorType.DataSocket:
										((GlyphDataSocket)runtimeConnector).plug = (GlyphDataPlug)runtimeConnectors[j];
										break;
								}
							}
						}
					}
				}

				//rebuild lookup for this graph
				if (runtimeGraph.nodes == null)
				{
					// The id lookup for this graph is filled from nodeList; for a duplicate id,
					// only the first node is kept.
					runtimeGraph.nodes = new Dictionary<int, GlyphNode>();
				}
				foreach (var node in runtimeGraph.nodeList)
				{
					if (!runtimeGraph.nodes.ContainsKey(node.id))
					{
						runtimeGraph.nodes.Add(node.id, node);
					}
					// OnInitialize runs on every node, duplicates included, and only after all
					// connectors of the graph are linked, so nodes can rely on their connections
					// at this point.
					node.OnInitialize();
				}
			}
		}

		/// <summary>
		/// Adds each function graph to functionList once. Nothing is removed here, so old entries
		/// are cleared only by ClearRuntimeGraphs during a reload.
		/// </summary>
		public void RebuildDictionaries()
		{
			//graphs
			if (graphList != null)
			{
				foreach (var graph in graphList)
				{
					if (graph.isFunction && !functionList.Contains(graph))
					{
						functionList.Add(graph);
					}
				}
			}
		}

		/// <summary>
		/// Serialize connector data
		/// </summary>
		SerializedConnector MakeSerializedConnector(GlyphConnector con)
		{
			// Copies the display state shared by all connectors, then records the connector's kind
			// and the ids of the connectors on the other end.
			SerializedConnector serializedConnector = new SerializedConnector();
			serializedConnector.name = con.name;
			serializedConnector.id = con.id;
			serializedConnector.isArray = con.isArrayConnector;
			serializedConnector.hasError = con.hasError;
			serializedConnector.hasWarning = con.hasWarning;
			serializedConnector.showItem = con.showItem;
			serializedConnector.showLabel = con.showLabel;
			serializedConnector.rect = con.itemRect;
			serializedConnector.labelRect = con.labelRect;
			serializedConnector.itemColor = con.itemColor;

			if (con.Is<GlyphExecutionPlug>())
			{
				GlyphExecutionPlug runtimePlug = con.As<GlyphExecutionPlug>();
				serializedConnector.connectorType = ConnectorType.ExecPlug;
				// An execution plug links to at most one socket, so at most one id is stored; the
				// socket side stores all of its plugs.
				if (runtimePlug.socket != null)
				{
					serializedConnector.connectionIDs.Add(runtimePlug.socket.id);
				}
			}
			else if (con.Is<GlyphExecutionSocket>())
			{
				GlyphExecutionSocket runtimeSocket = con.As<GlyphExecutionSocket>();
				serializedConnector.connectorType = ConnectorType.ExecSocket;
				// With no plugs, connectionIDs is left as SerializedConnector created it.
				if (runtimeSocket.plugs != null && runtimeSocket.plugs.Count > 0)
				{
					List<int> ids = new List<int>(); //list of plugs;
					foreach (var plug in runtimeSocket.plugs)
					{
						ids.Add(plug.id);
					}
					serializedConnector.connectionIDs = ids;
				}
			}
			else if (con.Is<GlyphDataPlug>())
			{
				GlyphDataPlug runtimePlug = con.As<GlyphDataPlug>();
				serializedConnector.connectorType = ConnectorType.DataPlug;
				// Data types are saved by assembly-qualified name so that DeserializeGraphData can
				// resolve them with Type.GetType.
				serializedConnector.dataTypeQuilifiedName = runtimePlug.type.AssemblyQualifiedName;
				// The plug's getDataMethodName is saved in the localDataFieldName slot, and
				// DeserializeGraphData reads it back from there for plugs.
				serializedConnector.localDataFieldName = runtimePlug.getDataMethodName;
				if (runtimePlug.sockets != null && runtimePlug.sockets.Count > 0)
				{
					List<int> ids = new List<int>(); //list of sockets
					foreach (var socket in runtimePlug.sockets)
					{
						ids.Add(socket.id);
					}
					serializedConnector.connectionIDs = ids;
				}
			}
			else if (con.Is<GlyphDataSocket>())
			{
				GlyphDataSocket runtimeSocket = con.As<GlyphDataSocket>();
				serializedConnector.connectorType = ConnectorType.DataSocket;
				serializedConnector.dataTypeQuilifiedName = runtimeSocket.type.AssemblyQualifiedName;
				serializedConnector.localDataFieldName = runtimeSocket.localDataFieldName;
				serializedConnector.requiresConnection = runtimeSocket.requiresConnection;

				if (runtimeSocket.plug != null)
				{
					serializedConnector.connectionIDs.Add(runtimeSocket.plug.id);
				}
			}

			return serializedConnector;
		}

		/// <summary>
		/// Serialize input field values
		/// </summary>
		SerializedField MakeSerializedField(FieldInfo field, GlyphNode node)
		{
			// SerializedField.SerializedTypeFromType decides the kind of the saved value. Enums
			// are saved as their assembly-qualified type name plus an int rather than as the raw
			// value.
			SerializedField cereal;
			cereal = new SerializedField();
			cereal.fieldName = field.Name;
			cereal.fieldType = SerializedField.SerializedTypeFromType(field.FieldType);

			if (cereal.fieldType == SerializedFieldType.Enum)
			{
				object fieldVal = (Enum)field.GetValue(node);
				// Unboxing to int works for enums whose underlying type is int; a boxed enum with
				// any other underlying type throws InvalidCastException here.
				cereal.enumValue = new EnumInfo(fieldVal.GetType().AssemblyQualifiedName, (int)fieldVal);
			}
			else
			{
				// Field kinds other than enums keep the raw field value as an object.
				cereal.value = field.GetValue(node);
			}

			return cereal;
		}
		
		/// <summary>
		/// Removes all runtime and editor references to serialized graphs
		/// </summary>
		void ClearSerializedGraphs()
		{
			//clear out serialized graph references
			foreach (SerializedGraph graph in serializedGraphs)
			{
				// Inner connector and input-field lists are emptied before the outer lists, so the
				// old records keep no references to them.
				foreach (SerializedNode node in graph.serializedNodes)
				{
					node.connectors.Clear();
					node.inputFields.Clear();
				}
				graph.serializedNodes.Clear();
			}
			serializedGraphs.Clear();
		}

		/// <summary>
		/// Remvoes all editor and runtime references to graph data.
		/// </summary>
		void ClearRuntimeGraphs()
		{
			//clear out runtime graph references
			foreach (GlyphGraph graph in graphList)
			{
				// Connector lists on the old nodes are emptied and eventNode is cleared, so code
				// still holding an old graph object can no longer reach its nodes through it.
				foreach (GlyphNode node in graph.nodeList)
				{
					node.executionPlugs.Clear();
					node.executionSockets.Clear();
					node.dataPlugs.Clear();
					node.dataSockets.Clear();
				}
				graph.nodeList.Clear();
				graph.eventNode = null;
			}
			graphList.Clear();

			// functionList is cleared too; RebuildDictionaries refills it once the new graphs
			// exist.
			functionList.Clear();
		}

		/// <summary>
		/// Serialize variable data
		/// </summary>
		public void SerializeVariableData()
		{
		}

		public void DeserializeVariableData()
		{
			try
			{
				// Replaces the old dictionary, so the result mirrors only what the typed lists
				// hold.
				_variables = new Dictionary<int, GlyphVariable>();

				// The lists are read in the same order as GetVariableType's branches. An id
				// repeated in any list makes Add throw ArgumentException, leaving _variables
				// partly filled.
				foreach (var x in boolVariables) { _variables.Add(x.id, x); }
				foreach (var x in intVariables) { _variables.Add(x.id, x); }
				foreach (var x in floatVariables) { _variables.Add(x.id, x); }
				foreach (var x in stringVariables) { _variables.Add(x.id, x); }
				foreach (var x in enumVariables) { _variables.Add(x.id, x); }
				foreach (var x in animatorClipInfoVariables) { _variables.Add(x.id, x); }
				foreach (var x in colorVariables) { _variables.Add(x.id, x); }
				foreach (var x in rayVariables) { _variables.Add(x.id, x); }
				foreach (var x in ray2DVariables) { _variables.Add(x.id, x); }
				foreach (var x in raycastHitVariables) { _variables.Add(x.id, x); }
				foreach (var x in raycastHit2DVariables) { _variables.Add(x.id, x); }
				foreach (var x in rectVariables) { _variables.Add(x.id, x); }
				foreach (var x in vector2Variables) { _variables.Add(x.id, x); }
				foreach (var x in vector3Variables) { _variables.Add(x.id, x); }
				foreach (var x in quaternionVariables) { _variables.Add(x.id, x); }
				foreach (var x in planeVariables) { _variables.Add(x.id, x); }
				foreach (var x in boundsVariables) { _variables.Add(x.id, x); }
				foreach (var x in userVariables) { _variables.Add(x.id, x); }
				foreach (var x in gameObjectVariables) { _variables.Add(x.id, x); }
				foreach (var x in monoBehaviourVariables) { _variables.Add(x.id, x); }
				foreach (var x in transformVariables) { _variables.Add(x.id, x); }
				foreach (var x in rigidbodyVariables) { _variables.Add(x.id, x); }
				foreach (var x in colliderVariables) { _variables.Add(x.id, x); }
				foreach (var x in cameraVariables) { _variables.Add(x.id, x); }
				foreach (var x in animatorVariables) { _variables.Add(x.id, x); }
				foreach (var x in componentVariables) { _variables.Add(x.id, x); }
				foreach (var x in scriptableObjectVariables) { _variables.Add(x.id, x); }
				foreach (var x in unityEngineObjectVariables) { _variables.Add(x.id, x); }
			}
			catch
			{
				throw;
			}
		}

		#endregion // Serialization
	}
}
