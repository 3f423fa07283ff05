using UnityEngine;
using System;

namespace MiveRel.LanviVik
{
	/// <summary>
	/// The GlyphNode attribute used to mark function for the context menu and define category and label
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class GlyphNodeAttribute : System.Attribute 
	{
		public string path;
		public string[] splitPath;
		public string functionSignature;
		public int width;
		public int height;
		public Rect labelRect;
		public int itemPriority;
		public bool advancedNode;
		public bool autoSize;
		public bool isSingleton;
		public bool showInContextMenu = true;

		// Creates the GlyphNodeAttribute with a menu path with '/', which indicates a folder.
        // so the below-suggest pass in "Animation Methods/Tweens/Float Tween"
        // which result in a floatTween function being in the context menu under the folder
		public GlyphNodeAttribute(string menuPath, int w = 100, int h = 100, int labelX = 0, int labelY = 8, int offsetLabelWidth = 0, int labelHeight = 20, int itemPriorityValue = 0, bool isAdvancedNode = false, bool isSingleton = false, bool hideFromContextMenu = false, bool useAutoSize = true, string funcSignature = null)
		{

			// An empty path hides the node from the menu, and path and splitPath stay null.
			if (string.IsNullOrEmpty(menuPath)) {
				this.showInContextMenu = false;
			} else {
				if(hideFromContextMenu){
					this.showInContextMenu = false;
				}
				this.path = menuPath;
				// "Animation Methods/Tweens/Float Tween" splits into 3 parts: ItemName is "Float
				// Tween", CategoryName is "Tweens", and NumberOfFolders is 2.
				this.splitPath = path.Split ('/');
			}
			this.width = w;
			this.height = h;
			// Label width is the node width plus the offset. For example, w 100 with
			// offsetLabelWidth -20 gives 80.
			this.labelRect = new Rect ((float)labelX, (float)labelY, (float)(width + offsetLabelWidth), (float)labelHeight);
			this.itemPriority = itemPriorityValue;
			this.advancedNode = isAdvancedNode;
			this.autoSize = useAutoSize;
			this.isSingleton = isSingleton;
			this.functionSignature = funcSignature;
		}

		public string ItemName {
			get{ 
				try {
					// Falls back to "GlyphNode" when there is no path.
					return splitPath != null && splitPath.Length > 0 ? splitPath [splitPath.Length - 1] : "GlyphNode";
				} catch {
					throw;
				}
			}
		}

		public string CategoryName {
			get{ 
				try {
					// With a single segment, the category equals the item name.
					return this.splitPath != null && splitPath.Length > 1 ? splitPath [splitPath.Length - 2] : ItemName;
				} catch {
					throw;
				}
			}
		}

		public int NumberOfFolders{
			get{ 
				try {
					// Throws NullReferenceException when the node was declared without a path,
					// because splitPath is then null.
					return splitPath.Length - 1;
				} catch {
					throw;
				}
			}
		}

	}

	/// <summary>
	/// The Field attribute used to mark non-local connectable fields from a script or Class
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class GlyphDataConnectorAttribute : System.Attribute
	{
		public bool showLabel = false;
		public string labelText;
		public Vector2 position;
		/// <summary>
		/// position is meaningful only when useDefaultPosition is false, which only the x,y
		/// constructors set.
		/// </summary>
		public bool useDefaultPosition = true;
		public bool hasPriority;

		public GlyphDataConnectorAttribute(bool drawLabel = false, string label = null, bool hasPriority = false)
		{
			this.showLabel = drawLabel;
			this.labelText = label;
			this.hasPriority = hasPriority;
		}

		public GlyphDataConnectorAttribute(float x, float y, bool drawLabel = false, string label = null, bool hasPriority = false)
		{
			this.position = new Vector2(x, y);
			this.useDefaultPosition = false;
			this.showLabel = drawLabel;
			this.labelText = label;
			this.hasPriority = hasPriority;
		}

	}

	/// <summary>
	/// GlyphDataPlug attribute used to mark a method as data plug to output data with the
	/// supplied method name and type.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class GlyphDataPlugAttribute : GlyphDataConnectorAttribute 
	{
		public Type type;
		public bool isArrayConnector = false;
		/// <summary>
		/// Names the node method that returns the data this plug outputs.
		/// </summary>
		public string getDataMethodName = string.Empty;

		public GlyphDataPlugAttribute(Type t, string getDataName, bool showLabel = false, string label = null, bool arrayConnector = false, bool hasPriority = false)
			: base(showLabel, label, hasPriority)
		{
			this.type = t;
			this.isArrayConnector = arrayConnector; 
			this.getDataMethodName = getDataName;

		}

		public GlyphDataPlugAttribute(Type t, string getDataName, float x, float y, bool showLabel = false, string label = null, bool arrayConnector = false, bool hasPriority = false)
			: base(x, y, showLabel, label, hasPriority)
		{
			this.type = t;
			this.isArrayConnector = arrayConnector; 
			this.getDataMethodName = getDataName;

		}
	}

	/// <summary>
	/// GlyphDataSocket attribute used to mark a contextual/same script field as an available
	/// data socket to retrieve data from. Will only show these sockets when a valid GlyphDataPlug
	/// is present on a different node. Also, hides the script menu for fields that already have
	/// a connection.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class GlyphDataSocketAttribute : GlyphDataConnectorAttribute
	{
		public Type type;
		public bool isArrayConnector = false;
		public string localDataFieldName;
		/// <summary>
		/// Defaults to true, so a socket is invalid unless it is connected or this is turned off.
		/// </summary>
		public bool requiresConnection = true; // our data required a connection to be valid

		public GlyphDataSocketAttribute(Type t, bool showLabel = false, string label = null, string dataFieldName = null, bool arrayConnector = false, bool connectionRequired = true, bool hasPriority = false)
			: base(showLabel, label, hasPriority)
		{
			this.type = t;
			this.isArrayConnector = arrayConnector; 
			this.localDataFieldName = dataFieldName;
			this.requiresConnection = connectionRequired;
		}

		public GlyphDataSocketAttribute(Type t, float x, float y, bool showLabel = false, string label = null, string dataFieldName = null, bool arrayConnector = false, bool connectionRequired = true, bool hasPriority = false)
			: base(x, y, showLabel, label, hasPriority)
		{
			this.type = t;
			this.isArrayConnector = arrayConnector; 
			this.localDataFieldName = dataFieldName;
			this.requiresConnection = connectionRequired;
		}
	}

	/// <summary>
	/// The ExecutionPlug attribute mark a method or class as an event to start the flow 
	/// of executions, data sequence.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class GlyphExecutionPlugAttribute : GlyphDataConnectorAttribute
	{
		/// <summary>
		/// The execution plug constructors take no priority argument, so hasPriority is always
		/// false here.
		/// </summary>
		public GlyphExecutionPlugAttribute(bool show = false, string label = null) : base(show, label)
		{
		}

		public GlyphExecutionPlugAttribute(float x, float y, bool show = false, string label = null) : base(x, y, show, label)
		{
		}
	}


	/// <summary>
	/// The ExecutionSocket attribute mark a method or class as an output of code logic,
	/// outgoing flow of execution. Indicates that something is to happen.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class GlyphExecutionSocketAttribute : GlyphDataConnectorAttribute
	{
		public GlyphExecutionSocketAttribute(bool show = false, string label = null, bool hasPriority = false) : base(show, label, hasPriority)
		{

		}

		public GlyphExecutionSocketAttribute(float x, float y, bool show = false, string label = null, bool hasPriority = false) : base(x, y, show, label, hasPriority)
		{

		}
	}

	/// <summary>
	/// The VariableNodeAttribute used to mark objects used for getting or setting variables.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class GlyphVariableAttribute : System.Attribute
	{
		public Type type;
		public bool inspectorHidden = false; // for serialized structs
		public GlyphVariableAttribute(System.Type t, bool hideFromInspector = false)
		{
			this.type = t;
			this.inspectorHidden = hideFromInspector;
		}

	}

	/// <summary>
	/// The GlyphEvent attribute used to mark a function as a Run Event that will create an EventGraph
	/// which can run when called or by calling its name from callbacks
	/// </summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class GlyphEventAttribute : GlyphNodeAttribute 
	{
		public string message; // the name of the event

		/// <summary>
		/// Events default to priority 100, to being a singleton, and to being hidden from the
		/// context menu. No function signature is forwarded, so functionSignature stays null.
		/// </summary>
		public GlyphEventAttribute(string msg, string menuPath, int w = 100, int h = 100, int labelX = 0, int labelY = 8, int offsetLabelWidth = 0, int labelHeight = 20, int itemPriorityValue = 100, bool isAdvanceNode = false, bool isSingleton = true, bool hideFromContextMenu = true) 
			: base (menuPath, w, h, labelX, labelY, offsetLabelWidth, labelHeight, itemPriorityValue, isAdvanceNode, isSingleton, hideFromContextMenu)
		{
			message = msg;
		}

	}

    /// <summary>
    /// Attribute to denote function that outputs data , must be used with Glyph Data Connector Attribute
    /// ie:
    /// [GlyphAdditionalInputField]
    /// [GlyphDataPlug(typeof(Raycast), "GetVectorPosition", false, "Position")]
    /// public Vector2 position;
    /// 
    /// In Method GetVectorPosition, return the Vector2 position, be sure to set isArrayConnector if you want an array returned
    /// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class GlyphSupportsPlugAttribute : System.Attribute
	{
		public string[] plugTypeNames;

		public GlyphSupportsPlugAttribute(params Type[] plugs)
		{
			// A null plug array throws. An empty one gives an empty list.
			plugTypeNames = new string[plugs.Length];
			for (int i = 0; i < plugs.Length; ++i) {
				// Stores the short Name, while the socket attribute stores ToString.
				// typeof(GameObject) gives "GameObject" here but "UnityEngine.GameObject" there,
				// so comparisons must use the matching form.
				plugTypeNames [i] = plugs [i].Name;
			}
		}


	}

	/// <summary>
	/// Attribute to denote function that takes in data as a parameter, must be used with GlyphParameter Attribut
	/// ie:
	/// [GlyphSupportsSocketAttribute(typeof(GameObject))]
	/// public void CallMethod(GameObject go)
	/// here, we dont care what the name of go is
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class GlyphSupportsSocketAttribute : System.Attribute
	{
		public string[] socketTypeNames;

		public GlyphSupportsSocketAttribute(params Type[] sockets)
		{
			socketTypeNames = new string[sockets.Length];
			for (int i = 0; i < sockets.Length; ++i)
			{
				// ToString gives the namespace-qualified name, not the assembly-qualified one.
				socketTypeNames[i] = sockets[i].ToString();
			}
		}

	}


    /// <summary>
    /// Attribute to denote function that method wants additional input field for glyph
    /// ie:
    /// [GlyphAdditionalInputField]
    /// [GlyphDataPlug(typeof(Raycast), "GetVectorPosition", false, "Position")]
    /// public Vector2 position;
    /// 
    /// In Method GetVectorPosition, return the Vector2 position, be sure to set isArrayConnector if you want an array returned
    /// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class GlyphAdditionalInputField : System.Attribute 
	{
	}


}
