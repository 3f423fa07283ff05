using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// The GlyphNode attribute used to mark function for the context menu and define category and label
	/// </summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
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

		public GlyphNodeAttribute(string menuPath, float posX, float posY, float layer = 0, float layerX = 8, float layerY = 0, float layerWidth = 20, float layerHeight = 0, bool layerCollapsed = false, bool layerCollapsible = false, bool layerHideHandle = false, bool layerComment = true, string notes = null) : this(menuPath, (int)posX, (int)posY, (int)layer, (int)layerX, (int)layerY, (int)layerWidth, (int)layerHeight, layerCollapsed, layerCollapsible, layerHideHandle, layerComment, notes)
		{
		}

		public GlyphNodeAttribute(string menuPath, float w, float h, int summaryInputs, int summaryOutputs, int sizeType, int graphSummaryInputs, int graphSummaryOutputs, int iconType, bool moveable, bool deletable, bool duplicatable, bool undoable) : this(menuPath, (int)w, (int)h)
		{
		}

		public GlyphNodeAttribute(string menuPath, float w, float h, int masterNodeDepth, float diameter, float fontSize, bool isSideNode, bool showGlyphOpBackground, bool showGlyphOpEditorWhenReadOnly, bool noExecutionIsAllowed) : this(menuPath, (int)w, (int)h)
		{
		}

		public GlyphNodeAttribute(string menuPath, int xPos, int yPos, int dataPlugs, int dataSockets, int execSockets, int execPlugs, int nodeOptions, bool styleFlag, bool showPaths, bool showExposedProperties, bool showSynopsys, string bbTags, string functionSignature) : this(menuPath, xPos, yPos, dataPlugs, dataSockets, execSockets, execPlugs, nodeOptions, styleFlag, showPaths, showExposedProperties, showSynopsys, functionSignature)
		{
		}

		public GlyphNodeAttribute(string menuPath, int w, int h, int labelX, int labelY, int offsetLabelWidth, int labelHeight, int itemPriorityValue, string functionSignature) : this(menuPath, w, h, labelX, labelY, offsetLabelWidth, labelHeight, itemPriorityValue, funcSignature: functionSignature)
		{
		}

		public GlyphNodeAttribute(string menuPath, int posX, int posY, bool postfixNodeName, string deprecatedNamespaceNames) : this(menuPath, posX, posY)
		{
		}

		public GlyphNodeAttribute(string menuPath, int minContextWidth, int minContextHeight, int descriptionHeaderH, bool supportsActiveState) : this(menuPath, minContextWidth, minContextHeight, labelHeight: descriptionHeaderH)
		{
		}

		public GlyphNodeAttribute(string path, int x, int y, int spacing) : this(menuPath: path, w: x, h: y)
		{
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
		public string label { get { return labelText; } set { labelText = value; } }
		public string PlugId { get { return labelText; } set { labelText = value; } }
		public string dataName { get { return labelText; } set { labelText = value; } }
		public bool visible { get { return showLabel; } set { showLabel = value; } }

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
		public string nameProvider { get { return getDataMethodName; } set { getDataMethodName = value; } }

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

		public GlyphDataPlugAttribute(Type t) : this(t, "GetData")
		{
		}

		public GlyphDataPlugAttribute(Type t, string getterFunctionName, string functionOutputAlias) : this(t, getterFunctionName, label: functionOutputAlias)
		{
		}

		public GlyphDataPlugAttribute(Type t, string functionReferenceName, string facetTypeName, bool hasCustomLocalHandler) : this(t, functionReferenceName, hasCustomLocalHandler, facetTypeName)
		{
		}

		public GlyphDataPlugAttribute(Type dataType, string dataGetMethod, bool makeInput, string label, int plugItemFormIndex, bool referenceGroup, bool referenceGroupItem) : this(dataType, dataGetMethod, makeInput, label, referenceGroup)
		{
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
		public bool required { get { return requiresConnection; } set { requiresConnection = value; } }
		public string VarName { get { return localDataFieldName; } set { localDataFieldName = value; } }
		public string backingFieldName { get { return localDataFieldName; } set { localDataFieldName = value; } }
		public string sourceName { get { return localDataFieldName; } set { localDataFieldName = value; } }
		public string identifier { get { return localDataFieldName; } set { localDataFieldName = value; } }
		public string param { get { return localDataFieldName; } set { localDataFieldName = value; } }
		public string localVariable { get { return localDataFieldName; } set { localDataFieldName = value; } }
		public string dataVariable { get { return localDataFieldName; } set { localDataFieldName = value; } }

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

		public GlyphDataSocketAttribute(Type type, string description, string value = null) : this(type, false, description, value)
		{
		}

		public GlyphDataSocketAttribute(Type t, string facetTypeName, string variableName = null, bool hasCustomLocalHandler = false) : this(t, hasCustomLocalHandler, facetTypeName, variableName)
		{
		}

		public GlyphDataSocketAttribute(Type t, bool showLabel, string label, bool requireAttention, bool requireInspector) : this(t, showLabel, label, connectionRequired: requireInspector)
		{
		}

		public GlyphDataSocketAttribute(Type t, bool allowMultiple, string name, bool warnIfMissing, bool allowSocketEdit, string dataProperty = null) : this(t, allowMultiple, name, dataProperty)
		{
		}

		public GlyphDataSocketAttribute(Type dataType, bool makeOutput, string label, int socketItemFormIndex, bool referenceGroup, bool referenceGroupItem, bool hasPriority = false, string socketItemVariable = null) : this(dataType, makeOutput, label, socketItemVariable, referenceGroup, hasPriority: hasPriority)
		{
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
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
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
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class)]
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

		public GlyphEventAttribute(string msg, string menuPath, int editorX, int editorY, int outX, int outY, int inX, int inY, int width, bool hasExecutionPlug) : this(msg, menuPath, editorX, editorY, inX, outX, outY, inY, width, isSingleton: hasExecutionPlug)
		{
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
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = false)]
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
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = false)]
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
