/*
 * Shared static helper for the node-graph editor. It holds layout constants and per-type colors,
 * and it builds GUIStyles and textures the first time they are read; it also sizes and lays out
 * nodes, rebuilds call nodes from function nodes, resizes variable arrays and builds the event
 * menu. Styles, textures, the type-to-color map, the axis names and the event-type list are cached
 * in static fields, so every caller shares one instance of each. Layout runs in a fixed order:
 * CalculateNodeHeight and CalculateNodeWidth size a node, then AutoLayoutNode places each
 * connector against that size. The rebuild methods replace connectors first and call
 * AutoLayoutNode last. Measuring briefly changes the font size on shared label styles and then
 * puts it back.
 */
using UnityEditor;
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;




namespace MiveRel.GlyphHammer.Editor
{
	/// <summary>
	/// Every member is static and there is no instance state. Each cache below is filled once and
	/// reused until its field is null again.
	/// </summary>
	public static class GlyphEditorUtility {

		#region Constant Values
		/// <summary>
		/// Height of a node's header band. AutoLayoutNode starts the first execution connector at
		/// titleHeight + padding, which is 24 + 6 = 30 units below the node's top.
		/// GraphResetButtonStyle also uses this value as its fixed height.
		/// </summary>
		public const float titleHeight 				= 24;
		public const float executionPlugSize 		= 16;
		public const float executionSocketSize 		= 16;
		public const float executionWireWidth 		= 4;
		/// <summary>
		/// AutoLayoutNode and RebuildDynFunctionCallContainer use these sizes. CalculateNodeHeight
		/// and CalculateNodeWidth write the connector size as a literal 16, so changing these
		/// constants does not change the computed node size.
		/// </summary>
		public const float dataPlugSize 			= 16;
		public const float dataSocketSize 			= 16;
		public const float dataWireWidth 			= 3;
		/// <summary>
		/// InspectorLogo also uses reroutePlugWidth, as both the width and the height of its
		/// square.
		/// </summary>
		public const float reroutePlugWidth 		= 36;
		public const float reroutePlugHeight 		= 18;

		/// <summary>
		/// Gap between connector rows and between labels and connectors. One connector row takes 16
		/// + padding = 22 units in the height and position formulas.
		/// </summary>
		public const float padding 					= 6;
		/// <summary>
		/// Space kept under the lowest data connector. It is also added to the height of
		/// GlyphDynExecPlugNode and to the width of non-conversion operator nodes.
		/// </summary>
		public const float bottomPad 				= 10;
		/// <summary>
		/// Horizontal inset of data connectors from a node's left and right edges. In the width
		/// formula it is counted eight times: 8 × 7 = 56 units.
		/// </summary>
		public const float sidePadding 				= 7f;

		public const int titleFontSize 				= 14;
		public const int eventTitleFontSize 		= 16;
		public const int decisionTitleFontSize 		= 24;
		/// <summary>
		/// Font size used while measuring connector labels in CalculateNodeWidth and
		/// AdjustConnectorLabelRect. Label widths therefore match text drawn at 14, whatever size
		/// the shared styles hold at the time.
		/// </summary>
		public const int nodeItemLabelFontSize 		= 14;
		public const int pinLabelFontSize 			= 12;
		public const int operatorFontSize 			= 40;

		public const float zoomDisplayCutoff 		= 0.6f;
		public const int varPanelWidth 				= 340;
		#endregion




		#region Input Manager Axes
		/// <summary>
		/// Stays null until a read succeeds. If the settings asset yields no objects or has no
		/// m_Axes property, it stays null, and the next access tries again.
		/// </summary>
		private static string[] inputManagerAxisNames = null;
		/// <summary>
		/// Returns one entry per axis in the input settings, in the asset's order. Duplicate axis
		/// names are kept, and an element without m_Name gives an empty string. After the first
		/// successful read the cached array is returned unchanged, so axes edited later in the
		/// session are not seen.
		/// </summary>
		public static string[] InputManagerAxisNames {
			get {
				if ( null == inputManagerAxisNames ) {
					// Only the first object loaded from the settings path is read. An empty result
					// skips everything and the getter returns null.
					UnityEngine.Object[] assets = AssetDatabase.LoadAllAssetsAtPath( "ProjectSettings/InputManager.asset" );
					if ( assets.Length > 0 ) {
						SerializedObject obj = new SerializedObject( assets[0] );
						// The axis list is found through its serialized property name. If that
						// name isn't present, the getter returns null rather than an empty array.
						SerializedProperty axes = obj.FindProperty( "m_Axes" );
						if ( null != axes ) {
							// The array is sized to the axis count before it is filled, so index i
							// always matches axis i in the asset.
							inputManagerAxisNames = new string[ axes.arraySize ];
							for ( int i=0; i<inputManagerAxisNames.Length; i++ ) {
								SerializedProperty axis = axes.GetArrayElementAtIndex(i).FindPropertyRelative("m_Name");
								if ( null != axis )
									inputManagerAxisNames[i] = axis.stringValue;
								else
									inputManagerAxisNames[i] = string.Empty;
							}
						}
					}
				}
				return inputManagerAxisNames;
			}
		}
		#endregion


		#region Colors
		private static Color colorExecution					= Color.white;
		/// <summary>
		/// Built from colorExecution's channels with alpha 0.5. Static field initializers run in
		/// the order they are written, so colorExecution must stay declared above this line.
		/// Otherwise it would still hold its default all-zero value here.
		/// </summary>
		private static Color colorExecutionAlpha			= new Color( colorExecution.r, colorExecution.g, colorExecution.b, 0.5f );


		private static Color colorGraphLabel				= new Color( 0.55f , 0.55f, 0.55f );
		private static Color colorDimGraph					= new Color( 0.5f, 0.5f, 0.5f, 0.23f);


		private static Color colorNodeLabel 				= new Color( 0.925f, 0.925f, 0.925f );
		private static Color colorNodeItemLabel				= new Color( 0.925f, 0.925f, 0.925f );
		private static Color colorDeleteVarBtn 				= new Color( 1f, 0.3f, 0f);


		private static Color colorInspectorBox				= new Color( 0.65f, 0.65f, 0.65f);
		private static Color colorInspectorLabelLight		= new Color( 0.925f, 0.925f, 0.925f );
		private static Color colorInspectorLabelDark		= new Color( 0.125f, 0.125f, 0.125f);
		private static Color colorAddBtn 					= new Color( 0.9f, 0.9f, 0.9f );
		private static Color colorTabsYellow				= new Color( 0.9f, 0.7f, 0f);


        private static Color colorExecutedConnection			= new Color( 1, 0.5f, 0 );
		private static Color colorString 					= new Color( 1, 0.5f, 1f );
		private static Color colorBool 						= new Color( 1, 0.25f, 0 );
		/// <summary>
		/// Int and enum values share cyan, and Vector2 and Vector3 share yellow. GetVariableColor
		/// can't tell these pairs apart by color.
		/// </summary>
		private static Color colorInt 						= Color.cyan;
		private static Color colorEnum 						= Color.cyan;
		private static Color colorFloat 					= new Color( 0.6f, 1f, 0f );
		private static Color colorVector3 					= Color.yellow;
		private static Color colorVector2 					= Color.yellow;
		private static Color colorQuaternion 				= new Color( 0.5f, 0.6f, 1f );
		private static Color colorColor 					= new Color( 0.6f, 0.2f, 1f );
		private static Color colorVariable 					= Color.white;
		private static Color colorGraph 					= new Color( 0.5f, 0.49f, 0.48f );
		/// <summary>
		/// UnityObject and Component use the same color values, so a component and a plain Unity
		/// object look alike on the graph.
		/// </summary>
		private static Color colorUnityObject 				= new Color( 0, 0.7f, 1f );
		private static Color colorGameObject 				= new Color( 1f, 0.5f, 0f );
		private static Color colorComponent 				= new Color( 0, 0.7f, 1f );
		/// <summary>
		/// Color is a struct, so these four fields take copies of colorComponent's value when they
		/// are initialized. Assigning colorComponent later would not change them.
		/// </summary>
		private static Color colorBehaviour					= colorComponent;
		private static Color colorTransform					= colorComponent;
		private static Color colorRigidbody					= colorComponent;
		private static Color colorCollider					= colorComponent;
		private static Color colorCollision					= new Color( 0.2f, 0.5f, 0.1f );
		#endregion // Colors



		#region Styles
		/// <summary>
		/// Each style field is created by its property on first read, and the same instance is
		/// returned after that. A change a caller makes to a returned style, such as fontSize, is
		/// seen by every later caller until it is changed back.
		/// </summary>
		private static GUIStyle graphResetButtonStyle		= null;
		private static GUIStyle inspPanelButtonStyle		= null;

		private static GUIStyle graphLabelStyle 			= null;
		private static GUIStyle graphLabelStyle_l 			= null;
		private static GUIStyle graphLabelLargeStyle		= null;
		private static GUIStyle graphTabLabelStyle			= null;
		private static GUIStyle eventNodeLabelStyle 		= null;
		private static GUIStyle decisionNodeLabelStyle 		= null;
		private static GUIStyle nodeLabelStyle 				= null;
		private static GUIStyle nodeTextStyle 				= null;
		private static GUIStyle plugLabelStyle 				= null;
		private static GUIStyle socketLabelStyle 			= null;
		private static GUIStyle operatorLabelStyle 			= null;
		private static GUIStyle nullOperatorLabelStyle 		= null;
		private static GUIStyle zoomedOutLabelStyle 		= null;

		private static GUIStyle nodeSelectionOverlay 		= null;
		private static GUIStyle eventNodeSelectionOverlay 	= null;
		private static GUIStyle eventNodeSelectionOverlay2 	= null;
		private static GUIStyle decisionNodeStyleOverlay 	= null;

		private static GUIStyle nodeStyle					= null;

		private static GUIStyle nodeBorder					= null;
		private static GUIStyle eventNodeStyle				= null;
		private static GUIStyle eventNodeStyle2				= null;
		private static GUIStyle decisionNodeStyle			= null;

		private static GUIStyle editorTab					= null;

		private static GUIStyle connTooltipStyle			= null;

		private static GUIStyle utilitySquare				= null;
		private static GUIStyle utilitySquareBlank			= null;
		private static GUIStyle uiPanelStyle				= null;

		private static GUIStyle contextMenuItem				= null;
		private static GUIStyle contextMenuTitle			= null;
		private static GUIStyle contextMenuFolder			= null;
		private static GUIStyle contextMenuSearchIcon		= null;

		private static GUIStyle iconDot						= null;
		private static GUIStyle iconProcess					= null;
		private static GUIStyle iconDecision				= null;
		private static GUIStyle iconEvent					= null;

		private static GUIStyle iconData					= null;

		private static GUIStyle inspectorBtn				= null;
		private static GUIStyle inspectorSquareBtn			= null;
		private static GUIStyle inspectorMenuBtn			= null;

		private static GUIStyle inspectorVarBox				= null;
		private static GUIStyle inspectorTextDark			= null;
		private static GUIStyle inspectorTextLight			= null;
		private static GUIStyle inspectorVarLabelLight		= null;
		private static GUIStyle inspectorVarLabelDark		= null;

		private static GUIStyle variableContainerSelectionOverlay		= null;
		private static GUIStyle variableArrayContainerSelectionOverlay	= null;
		private static GUIStyle variableContainerBorder					= null;
		private static GUIStyle variableContainerStyle					= null;
		private static GUIStyle variableArrayContainerStyle				= null;

		private static GUIStyle constantContainerSelectionOverlay		= null;
		private static GUIStyle constantContainerStyle					= null;


		private static GUIStyle commentBoxStyle				= null;
		private static GUIStyle commentBoxClearStyle		= null;
        private static GUIStyle regionColorPicker           = null;

		private static GUIStyle toggle						= null;
		private static GUIStyle publicToggle				= null;
		private static GUIStyle arrayToggle					= null;
		private static GUIStyle visToggle					= null;
		private static GUIStyle lockToggle					= null;

		private static GUIStyle dummyDropList				= null;

		private static GUIStyle nodeErrorLabel				= null;

		private static GUIStyle codeSnippet					= null;

		private static GUIStyle inspectorLogo				= null;
		#endregion

		#region Textures
		/// <summary>
		/// Each texture field is loaded by its property. A load that finds nothing leaves the field
		/// null, so the next access runs Resources.Load again.
		/// </summary>
		private static Texture2D graphBackgroundUnderlay	= null;
		private static Texture2D graphBackgroundOverlay		= null;
		private static Texture2D glyphHammerLogo			= null;
		private static Texture2D executionPlug				= null;
		private static Texture2D connectedExecutionPlug		= null;
		private static Texture2D dataPlug					= null;
		private static Texture2D connectedDataPlug			= null;
		private static Texture2D arrayPlug					= null;
		private static Texture2D connectedArrayPlug			= null;
		private static Texture2D rerouteExecRight			= null;
		private static Texture2D rerouteExecLeft			= null;
		private static Texture2D rerouteDataRight			= null;
		private static Texture2D rerouteDataLeft			= null;
		private static Texture2D rerouteArrayRight			= null;
		private static Texture2D rerouteArrayLeft			= null;
		private static Texture2D rerouteInactive			= null;
		private static Texture2D nodeError					= null;
		private static Texture2D nodeWarning				= null;
		private static Texture2D nodeError_s				= null;
		private static Texture2D nodeWarning_s				= null;
		private static Texture2D dragCorner					= null;
		private static Texture2D closeIcon					= null;

		private static Texture2D utilityTexture				= null;
		private static Texture2D utilityTextureBlank		= null;
		#endregion


		#region Mapped Dictionaries
		/// <summary>
		/// Filled by the VariableColors property on first use and never rebuilt after that.
		/// </summary>
		private static Dictionary<Type, Color> variableColors				= null;
		#endregion



		#region Event Types
		/// <summary>
		/// Parallel lists: eventNames[i] is the menu path of eventTypes[i]. Both are filled
		/// together inside EventTypes, and EventNames relies on that.
		/// </summary>
		internal static List<Type> eventTypes				= null;
		internal static List<string> eventNames				= null;
		/// <summary>
		/// Scans every loaded assembly for concrete subclasses of GlyphEvent that carry
		/// GlyphEventAttribute, and caches what it finds. While the list is non-null it is not
		/// rebuilt, so types from assemblies loaded after the first access are not added.
		/// </summary>
		internal static List<Type> EventTypes
		{
			get
			{
				if ( eventTypes == null )
				{
					eventTypes	= new List<Type>();
					eventNames	= new List<string>();

					Type	subclass = typeof( GlyphEvent );

					foreach( Assembly assembly in AppDomain.CurrentDomain.GetAssemblies() )
					{
						Type[] types = assembly.GetTypes();
						for( int i = 0; i < types.Length; ++i )
						{
							Type type = types[i];
							// IsSubclassOf excludes GlyphEvent itself. Abstract subclasses are
							// skipped because they can't back a graph.
							if( type.IsAbstract == false && type.IsSubclassOf( subclass ) == true )
							{
								GlyphEventAttribute att = GlyphUtility.GetAttributes<GlyphEventAttribute>( type );
								// A type without the attribute is left out of both lists. The
								// attribute is what puts an event into the menu, and its path
								// becomes the item label.
								if( att != null )
								{
									eventTypes.Add( type );
									eventNames.Add( att.path );
								}
							}
						}
					}
				}

				return eventTypes;
			}
		}
		internal static List<string> EventNames
		{
			get
			{
				// The discarded read makes the EventTypes getter run, so eventNames is filled.
				// Without it, the first call to EventNames could return null.
				_ = EventTypes;
				return eventNames;
			}
		}
		#endregion





		#region Methods
		public static void SetDirty( GlyphBehaviour behaviour )
		{
		}




		#region Selection Actions
		/// <summary>
		/// Rounds each selected node's position to whole units, for example (10.4, -3.6) becomes
		/// (-10, -4) → (10, -4). Mathf.RoundToInt sends exact halves to the even integer, so 2.5
		/// becomes 2.
		/// </summary>
		public static void CleanSelectedNodesPositionValues()
		{
			if (GlyphEditorSelection.hasSelection)
			{
				for (int i = 0; i < GlyphEditorSelection.Nodes.Count;i++)
				{
					// pos is a copy of the Vector2 struct. The node only changes when the rounded
					// copy is assigned back.
					Vector2 pos = GlyphEditorSelection.Nodes[i].itemPosition;
					pos.x = Mathf.RoundToInt(pos.x);
					pos.y = Mathf.RoundToInt(pos.y);
					GlyphEditorSelection.Nodes[i].itemPosition = pos;
				}
			}
		}

		/// <summary>
		/// Scrolls the graph so the average position of the selected nodes lands in the middle of
		/// the window. Example: a window of 800×600 at zoom 0.5 gives a half-size of (800, 600) in
		/// graph units. Nodes at (100, 100) and (300, 500) average to (200, 300), so Scroll becomes
		/// (600, 300).
		/// </summary>
		public static void CenterSelectedNodesOnGraph()
		{
			GlyphEditor editor = GlyphEditor.instance;
			Vector2 offset = Vector2.zero;
			Vector2 scroll = Vector2.zero;

			if( GlyphEditorSelection.hasSelection == true )
			{
				for( int i = 0; i < GlyphEditorSelection.Nodes.Count; i++ )
					offset += GlyphEditorSelection.Nodes[i].itemPosition;

				offset.x = offset.x / GlyphEditorSelection.Nodes.Count;
				offset.y = offset.y / GlyphEditorSelection.Nodes.Count;
				// Half of editor.position's size, divided by Zoom, turns the window centre from
				// screen pixels into graph units.
				scroll		= editor.position.size * 0.5f / editor.Zoom;
			}

			// With no selection, both vectors are still zero, so Scroll is reset to the origin.
			editor.Scroll = scroll - offset;
		}
		#endregion




		/// <summary> Returns a readable name for the given type </summary>
		public static string GetNiceNameFromType( Type type ) {
			// Null gives an empty string. float, int, bool and UnityEngine.Object get fixed names.
			// Every other type falls back to Type.Name, so Vector3 gives "Vector3" and a generic
			// list gives "List`1".
			if( null == type )
				return string.Empty;
			if( type == typeof( float ) )
				return "Float";
			if( type == typeof( int ) )
				return "Int";
			if( type == typeof( bool ) )
				return "Bool";
			if( type == typeof( UnityEngine.Object ) )
				return "UnityObject";
			return type.Name;
		}

		/// <summary> Draws a horizontal line in the current layout </summary>
		public static void HorizontalLine( Color color, int lineThickness, int spacing ) {
			// Adds spacing above and below the line. GUI.color tints the UtilitySquare box drawn
			// between them.
			GUILayout.Space( spacing );
			GUI.color = color;
			GUILayout.Box( GUIContent.none, UtilitySquare, GUILayout.Height( lineThickness ) );
			// The tint is reset to white, not to the value it had before. A caller that set its
			// own GUI.color before this call loses it.
			GUI.color = Color.white;
			GUILayout.Space( spacing );
		}

		/// <summary>
		/// Collects every loaded GlyphBehaviour that Resources.FindObjectsOfTypeAll reports. That
		/// includes objects that are inactive or not in an open scene.
		/// </summary>
		public static List<GlyphBehaviour> FindAvailableBehaviours( bool ignorePrefab = true ) {
			List<GlyphBehaviour> behaviours = new List<GlyphBehaviour>();
			foreach( GlyphBehaviour behaviour in Resources.FindObjectsOfTypeAll<GlyphBehaviour>() )
				behaviours.Add( behaviour );
			return behaviours;
		}

		/// <summary> Finds all variable containers that reference the given variable </summary>
		public static List<GlyphVariableContainer> FindContainersForVar( GlyphVariable var ) {
			List<GlyphVariableContainer> containers = new List<GlyphVariableContainer>();
			foreach( GlyphBehaviour behaviour in FindAvailableBehaviours( true ) ) {
				foreach( GlyphGraph graph in behaviour.graphList ) {
					foreach( GlyphNode node in graph.nodeList ) {
						if( node.Is<GlyphVariableContainer>() ) {
							GlyphVariableContainer container = node.As<GlyphVariableContainer>();
							if( container.variable == var ) {
								Debug.Log( var.name );
								containers.Add( container );
							}
						}
					}
				}
			}
			return containers;
		}

		public static void UpdateContainersForVar( GlyphVariable var ) {
			// Passes a null behaviour, so each container keeps the behaviour it already has.
			foreach( GlyphVariableContainer container in FindContainersForVar( var ) )
				UpdateVarContainer( container, var, null );
		}

		/// <summary>
		/// Makes a variable container match its variable: name, reference, optional owner,
		/// connector types, array flag and color. For an active connector, the old type and array
		/// flag are compared before they are overwritten. Example: if var changes from int to
		/// float, an active plug still typed int is disconnected, and only then retyped to float.
		/// </summary>
		public static void UpdateVarContainer( GlyphVariableContainer varNode, GlyphVariable var, GlyphBehaviour behaviour = null ) {
			varNode.name = var.name;
			varNode.variable = var;
			if( behaviour != null )
				varNode.behaviour = behaviour;

			// An inactive connector is never disconnected; it is only retyped.
			if( varNode.variablePlug.isItemActive ) {
				if( varNode.variablePlug.type != var.type || varNode.variablePlug.isArrayConnector != var.IsArray )
					GlyphGraphUtility.DisconnectAll( varNode.variablePlug );
			}
			varNode.variablePlug.type = var.type;

			if( varNode.variableSocket.isItemActive ) {
				if( varNode.variableSocket.type != var.type || varNode.variableSocket.isArrayConnector != var.IsArray )
					GlyphGraphUtility.DisconnectAll( varNode.variableSocket );
			}
			varNode.variableSocket.type = var.type;

			varNode.isArrayContainer = var.IsArray;
			// The color follows GetVariableColor's lookup, so an unmapped type such as double
			// makes the container magenta.
			varNode.itemColor = GetVariableColor( var.type );
		}

		/// <summary> Creates a new array of the given size holding the variable's previous values </summary>
		public static Array ResizeArray( GlyphVariable var, int newSize ) {
			// Builds a new array and copies over the overlapping prefix. Three values [a, b, c]
			// resized to 5 give [a, b, c, default, default]; resized to 2 they give [a, b]. The
			// check uses the exact GetType, so only GlyphEnumArray itself gets an Enum element
			// type. Other variables use var.type.
			Array resized;
			if( var.GetType() == typeof( GlyphEnumArray ) )
				resized = Array.CreateInstance( typeof( Enum ), newSize );
			else
				resized = Array.CreateInstance( var.type, newSize );

			// Values must be an Array. If the cast yields null and newSize is above zero,
			// PreserveArrayData throws when it reads from.Length.
			PreserveArrayData( var.Values as Array, resized );
			return resized;
		}




		#region Styles
		/// <summary>
		/// With a source style, the copy constructor is used so the source is left untouched.
		/// Without one, it returns an empty style.
		/// </summary>
		private static GUIStyle CreateStyle( GUIStyle fromStyle = null ) {
			if( null == fromStyle )
				return new GUIStyle();
			return new GUIStyle( fromStyle );
		}

		/// <summary>
		/// A null argument leaves that offset on the style as it was. Only the offsets that are
		/// passed in get replaced.
		/// </summary>
		private static void CreateStyleOffsets( ref GUIStyle style, RectOffset border = null, RectOffset padding = null, RectOffset margin = null ) {
			try 
			{
				if( null != border )
					style.border = border;
				
				if( null != padding )
					style.padding = padding;
				
				if( null != margin )
					style.margin = margin;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Every call sets all five text settings, and omitted arguments fall back to the defaults
		/// shown. Passing a null font makes the style use the default GUI font, as ConnTooltipStyle
		/// and the container styles do.
		/// </summary>
		private static void CreateStyleText( ref GUIStyle style, TextAnchor alignment = TextAnchor.MiddleLeft, 
			TextClipping clipping = TextClipping.Clip, Font font = null, FontStyle fontStyle = FontStyle.Normal, int fontSize = 11 ) 
		{
			try 
			{
				style.alignment		= alignment;
				style.clipping		= clipping;

				style.font			= font;
				style.fontStyle		= fontStyle;
				style.fontSize		= fontSize;
			}
			catch
			{
				throw;
			}
		}




		/// <summary>
		/// Sets the text color of the normal state only. The next four helpers do the same for the
		/// active, hover, onNormal and onActive states.
		/// </summary>
		private static void CreateStyleNormalTextColor( ref GUIStyle style, Color color ) {
			try 
			{
				style.normal.textColor = color;
			}
			catch
			{
				throw;
			}
		}
		private static void CreateStyleActiveTextColor( ref GUIStyle style, Color color ) {
			try 
			{
				style.active.textColor = color;
			}
			catch
			{
				throw;
			}
		}
		private static void CreateStyleHoverTextColor( ref GUIStyle style, Color color ) {
			try 
			{
				style.hover.textColor = color;
			}
			catch
			{
				throw;
			}
		}
		private static void CreateStyleOnNormalTextColor( ref GUIStyle style, Color color ) {
			try 
			{
				style.onNormal.textColor = color;
			}
			catch
			{
				throw;
			}
		}
		private static void CreateStyleOnActiveTextColor( ref GUIStyle style, Color color ) {
			try 
			{
				style.onActive.textColor = color;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// A fixed size of 0 means the style does not fix that dimension. The default arguments
		/// therefore clear any fixed size.
		/// </summary>
		private static void CreateStyleFixedDimensions( ref GUIStyle style, float width = 0, float height = 0 ) {
			try 
			{
				style.fixedWidth	= width;
				style.fixedHeight	= height;
			}
			catch
			{
				throw;
			}
		}




		/// <summary>
		/// Loads the image only when the normal background is empty. The style properties call this
		/// on every access, outside their own null check. A texture that was found is loaded once;
		/// one missing from Resources is looked up again each time.
		/// </summary>
		private static void CreateNormalBackground( ref GUIStyle style, string image ) {
			try 
			{
				if( null == style.normal.background )
					style.normal.background = LoadGlyphImage( image );
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Same rule as CreateNormalBackground, applied to the pressed state.
		/// </summary>
		private static void CreateActiveBackground( ref GUIStyle style, string image ) {
			try 
			{
				if( null == style.active.background )
					style.active.background = LoadGlyphImage( image );
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Same rule as CreateNormalBackground, applied to the hover state.
		/// </summary>
		private static void CreateHoverBackground( ref GUIStyle style, string image ) {
			try 
			{
				if( null == style.hover.background )
					style.hover.background = LoadGlyphImage( image );
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Same rule as CreateNormalBackground, applied to the "on" state. Toggles use that state
		/// while their value is true.
		/// </summary>
		private static void CreateOnNormalBackground( ref GUIStyle style, string image ) {
			try 
			{
				if( null == style.onNormal.background )
					style.onNormal.background = LoadGlyphImage( image );
			}
			catch
			{
				throw;
			}
		}
		private static void CreateOnActiveBackground( ref GUIStyle style, string image ) {
			try 
			{
				if( null == style.onActive.background )
					style.onActive.background = LoadGlyphImage( image );
			}
			catch
			{
				throw;
			}
		}
		#endregion




		/// <summary>
		/// Opens the graph window from the main menu. It fetches GlyphEditor.instance, sets the tab
		/// title, turns on repaint when the scene changes, and shows the window.
		/// </summary>
		[MenuItem( "MiveRel/Diagram/Editor", priority = 10 )]
		public static void OpenGlyphHammerGraphEditor()
		{
			GlyphEditor editor	= GlyphEditor.instance;
			editor.titleContent	= new GUIContent( "Diagram" );
			editor.autoRepaintOnSceneChange = true;
			editor.Show();
		}
		
		/// <summary>
		/// Creates a GameObject carrying a GlyphBehaviour, with a name not yet used among its
		/// siblings. Under a selected parent it tries "DiagramObject", then "DiagramObject (1)",
		/// "(2)" and so on, until Transform.Find finds no direct child with that name.
		/// </summary>
		[MenuItem( "GameObject/MiveRel/Diagram/DiagramObject", false, 10 )]
		private static void CreateGlyphHammerObject( MenuCommand menuCommand )
		{
			string goName = "DiagramObject";
			GameObject go = null;
			// The as-cast binds tighter than !=. When the command has no GameObject context, such
			// as from the main menu bar, the root-object branch runs.
			if( null != menuCommand.context as GameObject )
			{
				GameObject parent	= menuCommand.context as GameObject;
				int count			= 1;

				Transform find = parent.transform.Find( goName );
				while( null != find )
				{
					// Post-increment means the first clash produces "(1)" and the counter then
					// moves on to 2.
					goName  = "DiagramObject (" + count++ + ")";
					find    = parent.transform.Find( goName );
				}
			}
			else
			{
				// Scene-root case. Each pass rescans all roots for the current name; a hit renames
				// and rescans, and a pass with no hit ends the search. Example with roots "Main
				// Camera", "DiagramObject" and "DiagramObject (1)": pass one renames to "(1)",
				// pass two renames to "(2)", pass three finds nothing, so the result is
				// "DiagramObject (2)".
				GameObject[] sGOs	= SceneManager.GetActiveScene().GetRootGameObjects();
				int count			= 1;

				for( int i = 0; i < sGOs.Length; i++ )
				{
					bool nameIsFree = true;
					foreach( GameObject g in sGOs )
					{
						if( goName == g.name )
						{
							goName = "DiagramObject (" + count++ + ")";
							nameIsFree = false;
							break;
						}
					}

					if( nameIsFree == true )
						break;
				}
			}


			// The GlyphBehaviour component is added as the object is constructed, so the object
			// never exists without it.
			go = new GameObject( goName, typeof(GlyphBehaviour) );

			// Parents the object under the context object when there is one. The Undo registration
			// makes the creation undoable, and the new object then becomes the selection.
			GameObjectUtility.SetParentAndAlign( go, menuCommand.context as GameObject );
			Undo.RegisterCreatedObjectUndo( go, "Create " + go.name );
			Selection.activeObject = go;
		}

		/// <summary>
		/// Loads a texture by its name relative to any Resources folder, without a file extension.
		/// A name that isn't found gives null.
		/// </summary>
		private static Texture2D LoadGlyphImage( string imageName ) {
			try
			{
				return Resources.Load<Texture2D>( imageName );
			}
			catch
			{
				throw;
			}
		}




		#region Variable Colors
		/// <summary>
		/// Checks in a fixed order: exact key first, then Component subclasses, then other
		/// UnityEngine.Object subclasses, then concrete enums, then magenta. The Component check
		/// must come before the Object check, because components are Objects too. A MeshRenderer
		/// gets the component color; an int[] or a double matches nothing and gets magenta. A null
		/// type makes ContainsKey throw.
		/// </summary>
		public static Color GetVariableColor( Type type ) {
			try
			{
				// An exact entry wins over the subclass rules. Rigidbody, Transform and Camera
				// resolve through their own keys even though they are components.
				if( VariableColors.ContainsKey( type ) )
					return VariableColors[ type ];

				if( type.IsSubclassOf( typeof( Component ) ) )
					return VariableColors[ typeof( Component ) ];
				if( type.IsSubclassOf( typeof( UnityEngine.Object ) ) )
					return VariableColors[ typeof( UnityEngine.Object ) ];
				if( type.IsSubclassOf( typeof( Enum ) ) )
					return VariableColors[ typeof( Enum ) ];

				return Color.magenta;
			}
			catch
			{
				throw;
			}
		}
		/// <summary>
		/// Filled once, on first access. Dictionary.Add throws on a repeated key, so each type may
		/// be listed only once. typeof(object) matches only object itself, never its subclasses.
		/// </summary>
		private static Dictionary<Type, Color> VariableColors
		{
			get
			{
				if( variableColors == null )
				{
					variableColors = new Dictionary<Type, Color>();

					variableColors.Add( typeof( object ), ColorVariable );
					variableColors.Add( typeof( string ), ColorString );

					variableColors.Add( typeof( bool ), ColorBool );

					variableColors.Add( typeof( int ), ColorInt );
					variableColors.Add( typeof( Enum ), ColorEnum );
					variableColors.Add( typeof( float ), ColorFloat );

					variableColors.Add( typeof( Color ), ColorColor );
					variableColors.Add( typeof( Vector3 ), ColorVector3 );
					variableColors.Add( typeof( Vector2 ), ColorVector2 );
					variableColors.Add( typeof( Quaternion ), ColorQuaternion );

					variableColors.Add( typeof( GameObject ), ColorGameObject );
					variableColors.Add( typeof( Behaviour ), ColorBehaviour );
					variableColors.Add( typeof( GlyphGraph ), ColorGraph );
					variableColors.Add( typeof( Transform ), ColorTransform );
					variableColors.Add( typeof( Component ), ColorComponent );
					variableColors.Add( typeof( Rigidbody ), ColorRigidbody );
					variableColors.Add( typeof( Collider ), ColorCollider );
					variableColors.Add( typeof( Collider2D ), ColorCollider );
					variableColors.Add( typeof( Camera ), ColorComponent );

					variableColors.Add( typeof( Collision ), ColorCollision );
					variableColors.Add( typeof( Collision2D ), ColorCollision );
					variableColors.Add( typeof( ContactPoint ), ColorCollision );
					variableColors.Add( typeof( ContactPoint2D ), ColorCollision );

					variableColors.Add( typeof( UnityEngine.Object ), ColorUnityObject );
				}
				return variableColors;
			}
		}
		#endregion




		#region Colors
		/// <summary>
		/// Color is a struct, so each getter returns a copy. Callers can't change the stored colors
		/// through these properties.
		/// </summary>
		public static Color ColorExecution { get { return colorExecution; } }
		public static Color ColorExecutionAlpha { get { return colorExecutionAlpha; } }

		public static Color ColorVariable {	get { return colorVariable; } }

		public static Color ColorUnityObject { get { return colorUnityObject; } }
		public static Color ColorString { get {	return colorString; } }
		public static Color ColorBool { get { return colorBool; } }
		public static Color ColorInt { get { return colorInt; } }
		public static Color ColorEnum { get { return colorEnum; } }
		public static Color ColorFloat { get { return colorFloat; } }
		public static Color ColorColor { get { return colorColor; } }
		public static Color ColorVector3 { get { return colorVector3; } }
		public static Color ColorVector2 { get { return colorVector2; } }
		public static Color ColorQuaternion { get { return colorQuaternion; } }
		public static Color ColorGameObject { get { return colorGameObject; } }
		public static Color ColorBehaviour { get { return colorBehaviour; } }
		public static Color ColorGraph { get { return colorGraph; } }
		public static Color ColorGraphLabel { get { return colorGraphLabel; } }
		public static Color ColorTransform { get { return colorTransform; } }
		public static Color ColorComponent { get { return colorComponent; } }
		public static Color ColorRigidbody { get { return colorRigidbody; } }
		public static Color ColorCollider { get { return colorCollider; } }
		public static Color ColorCollision { get { return colorCollision; } }
		public static Color ColorDimGraph { get { return colorDimGraph; } }

		public static Color ColorNodeLabel { get { return colorNodeLabel; } }
		public static Color ColorNodeItemLabel { get { return colorNodeItemLabel; } }
		public static Color ColorDeleteVarBtn { get { return colorDeleteVarBtn; } }

		public static Color ColorInspectorBox { get { return colorInspectorBox; } }
		public static Color ColorInspectorLabelLight { get { return colorInspectorLabelLight; } }
		public static Color ColorInspectorLabelDark { get { return colorInspectorLabelDark; } }
		public static Color ColorAddBtn { get { return colorAddBtn; } }
		public static Color ColorTabsYellow { get { return colorTabsYellow; } }
        public static Color ColorExecutedConnection { get { return colorExecutedConnection; } }
        #endregion




        #region Gui Styles
        /// <summary>
        /// The width is fixed at 32 and the height at titleHeight. The normal and pressed
        /// backgrounds swap images when the button is clicked.
        /// </summary>
        public static GUIStyle GraphResetButtonStyle {
			get{
				if( null == graphResetButtonStyle )
				{
					graphResetButtonStyle = CreateStyle();
					CreateStyleFixedDimensions( ref graphResetButtonStyle, 32f, titleHeight );
				}
				CreateNormalBackground( ref graphResetButtonStyle, "resetViewBtn" );
				CreateActiveBackground( ref graphResetButtonStyle, "resetViewBtn_active" );
				return graphResetButtonStyle;
			}
		}
		public static GUIStyle InspPanelButtonStyle {
			get{
				if( null == inspPanelButtonStyle )
				{
					inspPanelButtonStyle = CreateStyle();
					CreateStyleFixedDimensions( ref inspPanelButtonStyle, 8f, 40f );
				}
				CreateNormalBackground( ref inspPanelButtonStyle, "inspPanelBtn" );
				CreateActiveBackground( ref inspPanelButtonStyle, "inspPanelBtn_active" );
				return inspPanelButtonStyle;
			}
		}



		/// <summary>
		/// Right-aligned bold built-in Arial at size 20 in the graph label color. GraphLabelStyle_l
		/// below is identical except for left alignment.
		/// </summary>
		public static GUIStyle GraphLabelStyle { 
			get { 
				if( null == graphLabelStyle )
				{
					graphLabelStyle = CreateStyle();
					CreateStyleNormalTextColor( ref graphLabelStyle, ColorGraphLabel );
					CreateStyleText( ref graphLabelStyle, TextAnchor.MiddleRight, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Bold, 20 );
				}
				return graphLabelStyle; 
			} 
		}
		public static GUIStyle GraphLabelStyle_l { 
			get { 
				if( null == graphLabelStyle_l )
				{
					graphLabelStyle_l = CreateStyle();
					CreateStyleNormalTextColor( ref graphLabelStyle_l, ColorGraphLabel );
					CreateStyleText( ref graphLabelStyle_l, TextAnchor.MiddleLeft, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Bold, 20 );
				}
				return graphLabelStyle_l; 
			} 
		}
		/// <summary>
		/// Uses operatorFontSize (40), the same size OperatorLabelStyle uses, but left-aligned.
		/// </summary>
		public static GUIStyle GraphLabelLargeStyle { 
			get { 
				if( null == graphLabelLargeStyle )
				{
					graphLabelLargeStyle = CreateStyle();
					CreateStyleNormalTextColor( ref graphLabelLargeStyle, ColorGraphLabel );
					CreateStyleText( ref graphLabelLargeStyle, TextAnchor.MiddleLeft, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Bold, operatorFontSize );
				}
				return graphLabelLargeStyle; 
			} 
		}

		public static GUIStyle GraphTabLabelStyle {
			get {
				if( null == graphTabLabelStyle )
				{
					graphTabLabelStyle = CreateStyle();
					CreateStyleNormalTextColor( ref graphTabLabelStyle, ColorNodeLabel );
					CreateStyleText( ref graphTabLabelStyle, TextAnchor.MiddleCenter, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Bold, nodeItemLabelFontSize );
				}
				return graphTabLabelStyle;
			}
		}
		public static GUIStyle EventNodeLabelStyle { 
			get { 
				if( null == eventNodeLabelStyle )
				{
					eventNodeLabelStyle = CreateStyle();
					CreateStyleNormalTextColor( ref eventNodeLabelStyle, colorNodeLabel );
					CreateStyleText( ref eventNodeLabelStyle, TextAnchor.MiddleCenter, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Bold, eventTitleFontSize );
				}
				return eventNodeLabelStyle; 
			} 
		}
		/// <summary>
		/// Uses decisionTitleFontSize (24), the largest of the node title sizes.
		/// </summary>
		public static GUIStyle DecisionNodeLabelStyle { 
			get { 
				if( null == decisionNodeLabelStyle )
				{
					decisionNodeLabelStyle = CreateStyle();
					CreateStyleNormalTextColor( ref decisionNodeLabelStyle, colorNodeLabel );
					CreateStyleText( ref decisionNodeLabelStyle, TextAnchor.MiddleCenter, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Bold, decisionTitleFontSize );
				}
				return decisionNodeLabelStyle; 
			} 
		}
		public static GUIStyle NodeLabelStyle { 
			get { 
				if( null == nodeLabelStyle )
				{
					nodeLabelStyle = CreateStyle();
					CreateStyleNormalTextColor( ref nodeLabelStyle, ColorNodeLabel );
					CreateStyleText( ref nodeLabelStyle, TextAnchor.MiddleCenter, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Bold, nodeItemLabelFontSize );
				}
				return nodeLabelStyle; 
			} 
		}
		/// <summary>
		/// Anchored upper-centre, so multi-line text starts at the top of its rect rather than
		/// being centred vertically.
		/// </summary>
		public static GUIStyle NodeTextStyle { 
			get { 
				if( null == nodeTextStyle ) {
					nodeTextStyle = CreateStyle();
					CreateStyleNormalTextColor( ref nodeTextStyle, ColorNodeLabel );
					CreateStyleText( ref nodeTextStyle, TextAnchor.UpperCenter, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Normal, 14 );
				}
				return nodeTextStyle;
			} 
		}
		public static GUIStyle OperatorLabelStyle { 
			get { 
				if( null == operatorLabelStyle )
				{
					operatorLabelStyle = CreateStyle();
					CreateStyleNormalTextColor( ref operatorLabelStyle, ColorGraphLabel );
					CreateStyleText( ref operatorLabelStyle, TextAnchor.MiddleCenter, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Bold, operatorFontSize );
				}
				return operatorLabelStyle; 
			} 
		}
		/// <summary>
		/// Same font and color as OperatorLabelStyle, but at 20 instead of 40.
		/// </summary>
		public static GUIStyle NullOperatorLabelStyle { 
			get { 
				if( null == nullOperatorLabelStyle )
				{
					nullOperatorLabelStyle = CreateStyle();
					CreateStyleNormalTextColor( ref nullOperatorLabelStyle, ColorGraphLabel );
					CreateStyleText( ref nullOperatorLabelStyle, TextAnchor.MiddleCenter, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Bold, 20 );
				}
				return nullOperatorLabelStyle; 
			} 
		}
		public static GUIStyle ZoomedOutLabelStyle {
			get {
				if( null == zoomedOutLabelStyle ) {
					zoomedOutLabelStyle = CreateStyle();
					CreateStyleNormalTextColor( ref zoomedOutLabelStyle, colorNodeLabel );
					CreateStyleText( ref zoomedOutLabelStyle, TextAnchor.MiddleCenter, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Bold, pinLabelFontSize );
				}
				return zoomedOutLabelStyle;
			}
		}


		/// <summary>
		/// An 8-unit border on every side makes the image draw as nine slices: the 8-unit corners
		/// keep their size while the middle stretches to the node's rect. NodeBorder and NodeStyle
		/// below use the same border.
		/// </summary>
		public static GUIStyle NodeSelectionOverlay {
			get {
				if( null == nodeSelectionOverlay )
				{
					nodeSelectionOverlay = CreateStyle();
					nodeSelectionOverlay.border = new RectOffset(8, 8, 8, 8);
				}
				CreateNormalBackground( ref nodeSelectionOverlay, "nodeBox_selected" );
				return nodeSelectionOverlay;
			}
		}
		public static GUIStyle NodeBorder {
			get {
				if( null == nodeBorder )
				{
					nodeBorder = CreateStyle();
					nodeBorder.border = new RectOffset(8, 8, 8, 8);
				}
				CreateNormalBackground( ref nodeBorder, "nodeBox_border" );
				return nodeBorder;
			}
		}
		public static GUIStyle NodeStyle {
			get {
				if( null == nodeStyle )
				{
					nodeStyle = CreateStyle();
					nodeStyle.border = new RectOffset(8, 8, 8, 8);
				}
				CreateNormalBackground( ref nodeStyle, "nodeBox" );
				return nodeStyle;
			}
		}
		/// <summary>
		/// The event and decision styles set no border, so their whole image stretches with the
		/// node's rect.
		/// </summary>
		public static GUIStyle EventNodeSelectionOverlay {
			get {
				if( null == eventNodeSelectionOverlay )
				{
					eventNodeSelectionOverlay = CreateStyle();
				}
				CreateNormalBackground( ref eventNodeSelectionOverlay, "eventBox_selected" );
				return eventNodeSelectionOverlay;
			}
		}
		public static GUIStyle EventNodeStyle {
			get {
				if( null == eventNodeStyle )
				{
					eventNodeStyle = CreateStyle();
				}
				CreateNormalBackground( ref eventNodeStyle, "eventBox" );
				return eventNodeStyle;
			}
		}
		public static GUIStyle EventNodeSelectionOverlay2 {
			get {
				if( null == eventNodeSelectionOverlay2 )
				{
					eventNodeSelectionOverlay2 = CreateStyle();
				}
				CreateNormalBackground( ref eventNodeSelectionOverlay2, "eventBox2_selected" );
				return eventNodeSelectionOverlay2;
			}
		}
		public static GUIStyle EventNodeStyle2 {
			get {
				if( null == eventNodeStyle2 )
				{
					eventNodeStyle2 = CreateStyle();
				}
				CreateNormalBackground( ref eventNodeStyle2, "eventBox2" );
				return eventNodeStyle2;
			}
		}
		public static GUIStyle DecisionNodeStyleOverlay {
			get {
				if( null == decisionNodeStyleOverlay )
				{
					decisionNodeStyleOverlay = CreateStyle();
				}
				CreateNormalBackground( ref decisionNodeStyleOverlay, "decisionBox_selected" );
				return decisionNodeStyleOverlay;
			}
		}
		public static GUIStyle DecisionNodeStyle {
			get {
				if( null == decisionNodeStyle )
				{
					decisionNodeStyle = CreateStyle();
				}
				CreateNormalBackground( ref decisionNodeStyle, "decisionBox" );
				return decisionNodeStyle;
			}
		}
		/// <summary>
		/// A 3-unit border keeps the panel's edges from stretching. A 5-unit padding insets content
		/// drawn inside it.
		/// </summary>
		public static GUIStyle UIPanelStyle {
			get {
				if( null == uiPanelStyle ) 
				{
					uiPanelStyle = CreateStyle();
					uiPanelStyle.border = new RectOffset( 3, 3, 3, 3 );
					uiPanelStyle.padding = new RectOffset( 5, 5, 5, 5 );
				}
				CreateNormalBackground( ref uiPanelStyle, "uiPanel" );
				return uiPanelStyle;
			}
		}


		/// <summary>
		/// Uses the same image and 8-unit border as NodeStyle, but on its own instance with centred
		/// bold text. Changing this style does not affect node drawing.
		/// </summary>
		public static GUIStyle ConnTooltipStyle {
			get {
				if( null == connTooltipStyle ) {
					connTooltipStyle = CreateStyle();
					CreateStyleNormalTextColor( ref connTooltipStyle, colorNodeLabel );
					CreateStyleText( ref connTooltipStyle, TextAnchor.MiddleCenter, TextClipping.Clip, 
									 null, FontStyle.Bold, pinLabelFontSize );
					connTooltipStyle.border = new RectOffset( 8, 8, 8, 8 );
				}
				CreateNormalBackground( ref connTooltipStyle, "nodeBox" );
				return connTooltipStyle;
			}
		}



		/// <summary>
		/// Sets its text fields directly and has no background image.
		/// </summary>
		public static GUIStyle ContextMenuTitle {
			get {
				if( null == contextMenuTitle ) {
					contextMenuTitle = CreateStyle();
					contextMenuTitle.normal.textColor = new Color( 0.925f, 0.925f, 0.925f );
					contextMenuTitle.alignment = TextAnchor.MiddleCenter;
					contextMenuTitle.font = Resources.GetBuiltinResource<Font>("Arial.ttf");
					contextMenuTitle.fontStyle = FontStyle.Bold;
					contextMenuTitle.fontSize = 18;
				}
				return contextMenuTitle;
			}
		}
		/// <summary>
		/// The 11×11 box draws only the fold arrow. The 16-unit left padding plus Overflow clipping
		/// let the label run past the box. The closed image is the off state and the opened image
		/// the on state, so a foldout's expanded value chooses the arrow.
		/// </summary>
		public static GUIStyle ContextMenuFolder {
			get {
				if( null == contextMenuFolder ) {
					contextMenuFolder = CreateStyle();
					contextMenuFolder.normal.textColor = new Color( 0.925f, 0.925f, 0.925f );
					contextMenuFolder.onNormal.textColor = new Color( 0.925f, 0.925f, 0.925f );
					contextMenuFolder.active.textColor = new Color( 0.925f, 0.925f, 0.925f );
					contextMenuFolder.padding = new RectOffset( 16, 0, 0, 0 );
					contextMenuFolder.margin = new RectOffset( 0, 0, 4, 4 );
					contextMenuFolder.fixedWidth = 11f;
					contextMenuFolder.fixedHeight = 11f;
					contextMenuFolder.alignment = TextAnchor.MiddleLeft;
					contextMenuFolder.font = Resources.GetBuiltinResource<Font>("Arial.ttf");
					contextMenuFolder.fontStyle = FontStyle.Bold;
					contextMenuFolder.fontSize = 14;
					contextMenuFolder.clipping = TextClipping.Overflow;
				}
				CreateNormalBackground( ref contextMenuFolder, "treeFold_closed" );
				CreateOnNormalBackground( ref contextMenuFolder, "treeFold_opened" );
				return contextMenuFolder;
			}
		}
		/// <summary>
		/// Text turns cyan under the mouse. Both the normal and hover backgrounds use the
		/// transparent square image.
		/// </summary>
		public static GUIStyle ContextMenuItem {
			get {
				if( null == contextMenuItem ) {
					contextMenuItem = CreateStyle();
					contextMenuItem.normal.textColor = new Color( 0.925f, 0.925f, 0.925f );
					contextMenuItem.hover.textColor = new Color( 0f, 1f, 1f );
					contextMenuItem.padding = new RectOffset( 4, 0, 0, 6 );
					contextMenuItem.margin = new RectOffset( 4, 0, 3, 3 );
					contextMenuItem.alignment = TextAnchor.MiddleLeft;
					contextMenuItem.font = Resources.GetBuiltinResource<Font>("Arial.ttf");
					contextMenuItem.fontSize = 14;
				}
				CreateNormalBackground( ref contextMenuItem, "utilitySquareTransparent" );
				CreateHoverBackground( ref contextMenuItem, "utilitySquareTransparent" );
				return contextMenuItem;
			}
		}
		/// <summary>
		/// A fixed 11×11 icon with margins and no text settings.
		/// </summary>
		public static GUIStyle ContextMenuSearchIcon {
			get {
				if( null == contextMenuSearchIcon ) {
					contextMenuSearchIcon = CreateStyle();
					contextMenuSearchIcon.padding = new RectOffset( 4, 0, 3, 0 );
					contextMenuSearchIcon.margin = new RectOffset( 6, 6, 5, 0 );
					contextMenuSearchIcon.fixedWidth = 11f;
					contextMenuSearchIcon.fixedHeight = 11f;
				}
				CreateNormalBackground( ref contextMenuSearchIcon, "searchIcon" );
				return contextMenuSearchIcon;
			}
		}




		/// <summary>
		/// Uses the inspector button image at a fixed 12×12 as a small dot icon.
		/// </summary>
		public static GUIStyle IconDot {
			get {
				if( null == iconDot ) {
					iconDot = CreateStyle();
					iconDot.fixedWidth = 12f;
					iconDot.fixedHeight = 12f;
					iconDot.margin = new RectOffset( 0, 0, 5, 0 );
				}
				CreateNormalBackground( ref iconDot, "inspectorBtn" );
				return iconDot;
			}
		}
		/// <summary>
		/// IconData and the three node-type icons below share a 16×16 size and a 3-unit top margin,
		/// and differ only in their image.
		/// </summary>
		public static GUIStyle IconData {
			get {
				if( null == iconData ) {
					iconData = CreateStyle();
					iconData.fixedWidth = 16f;
					iconData.fixedHeight = 16f;
					iconData.margin = new RectOffset( 0, 0, 3, 0 );
				}
				CreateNormalBackground( ref iconData, "nodeTypeIcon_data" );
				return iconData;
			}
		}
		public static GUIStyle IconProcess {
			get {
				if( null == iconProcess ) {
					iconProcess = CreateStyle();
					iconProcess.fixedWidth = 16f;
					iconProcess.fixedHeight = 16f;
					iconProcess.margin = new RectOffset( 0, 0, 3, 0 );
				}
				CreateNormalBackground( ref iconProcess, "nodeTypeIcon_process" );
				return iconProcess;
			}
		}
		public static GUIStyle IconDecision {
			get {
				if( null == iconDecision ) {
					iconDecision = CreateStyle();
					iconDecision.fixedWidth = 16f;
					iconDecision.fixedHeight = 16f;
					iconDecision.margin = new RectOffset( 0, 0, 3, 0 );
				}
				CreateNormalBackground( ref iconDecision, "nodeTypeIcon_decision" );
				return iconDecision;
			}
		}
		public static GUIStyle IconEvent {
			get {
				if( null == iconEvent ) {
					iconEvent = CreateStyle();
					iconEvent.fixedWidth = 16f;
					iconEvent.fixedHeight = 16f;
					iconEvent.margin = new RectOffset( 0, 0, 3, 0 );
				}
				CreateNormalBackground( ref iconEvent, "nodeTypeIcon_event" );
				return iconEvent;
			}
		}



		/// <summary>
		/// A 7-unit border lets the button stretch without warping its corners. The pressed state
		/// swaps to the "_down" image.
		/// </summary>
		public static GUIStyle InspectorBtn {
			get {
				if( null == inspectorBtn ) {
					inspectorBtn = CreateStyle();
					inspectorBtn.border = new RectOffset( 7, 7, 7, 7 );
					inspectorBtn.padding = new RectOffset( 0, 0, 0, 4 );
					inspectorBtn.margin = new RectOffset( 0, 0, 1, 0 );
					inspectorBtn.alignment = TextAnchor.MiddleCenter;
				}
				CreateNormalBackground( ref inspectorBtn, "inspectorBtn" );
				CreateActiveBackground( ref inspectorBtn, "inspectorBtn_down" );
				return inspectorBtn;
			}
		}
		/// <summary>
		/// Normal and pressed states use the same image, so pressing causes no visual change.
		/// </summary>
		public static GUIStyle InspectorSquareBtn {
			get {
				if( null == inspectorSquareBtn ) {
					inspectorSquareBtn = CreateStyle();
					inspectorSquareBtn.padding = new RectOffset( 0, 0, 0, 0 );
					inspectorSquareBtn.margin = new RectOffset( 0, 0, 0, 0 );
					CreateStyleText( ref inspectorSquareBtn, TextAnchor.MiddleCenter, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Bold, nodeItemLabelFontSize );
				}
				CreateNormalBackground( ref inspectorSquareBtn, "utilitySquare" );
				CreateActiveBackground( ref inspectorSquareBtn, "utilitySquare" );
				return inspectorSquareBtn;
			}
		}
		public static GUIStyle InspectorMenuBtn {
			get {
				if( null == inspectorMenuBtn ) {
					inspectorMenuBtn = CreateStyle();
					inspectorMenuBtn.margin = new RectOffset( 0, 0, 4, 0 );
				}
				CreateNormalBackground( ref inspectorMenuBtn, "menuIcon" );
				return inspectorMenuBtn;
			}
		}



		/// <summary>
		/// An 11-unit border for nine-slice scaling, with dark text at size 11. No font is set, so
		/// the default GUI font is used.
		/// </summary>
		public static GUIStyle InspectorVarBox {
			get {
				if( null == inspectorVarBox ) {
					inspectorVarBox = CreateStyle();
					inspectorVarBox.border = new RectOffset( 11, 11, 11, 11 );
					inspectorVarBox.padding = new RectOffset( 8, 8, 0, 0 );
					inspectorVarBox.margin = new RectOffset( 0, 0, 2, 2 );
					inspectorVarBox.alignment = TextAnchor.MiddleLeft;
					inspectorVarBox.normal.textColor = new Color( 0.1f, 0.1f, 0.1f );
					inspectorVarBox.fontSize = 11;
				}
				CreateNormalBackground( ref inspectorVarBox, "inspectorVarBox" );
				return inspectorVarBox;
			}
		}
		/// <summary>
		/// Passing null for border and padding leaves them untouched; only the margin is zeroed.
		/// The other three inspector text styles follow the same pattern and differ in text color
		/// and alignment.
		/// </summary>
		public static GUIStyle InspectorVarLabelLight {
			get {
				if( null == inspectorVarLabelLight ) {
					inspectorVarLabelLight = CreateStyle();
					CreateStyleNormalTextColor( ref inspectorVarLabelLight, colorInspectorLabelLight );
					CreateStyleText( ref inspectorVarLabelLight, TextAnchor.MiddleLeft, TextClipping.Clip,
									 Resources.GetBuiltinResource<Font>( "Arial.ttf" ), FontStyle.Normal, 14 );
					CreateStyleOffsets( ref inspectorVarLabelLight, null, null, new RectOffset( 0, 0, 0, 0 ) );
				}
				return inspectorVarLabelLight;
			}
		}
		public static GUIStyle InspectorVarLabelDark {
			get {
				if( null == inspectorVarLabelDark ) {
					inspectorVarLabelDark = CreateStyle();
					CreateStyleNormalTextColor( ref inspectorVarLabelDark, colorInspectorLabelDark );
					CreateStyleText( ref inspectorVarLabelDark, TextAnchor.MiddleLeft, TextClipping.Clip,
									 Resources.GetBuiltinResource<Font>( "Arial.ttf" ), FontStyle.Normal, 14 );
					CreateStyleOffsets( ref inspectorVarLabelDark, null, null, new RectOffset( 0, 0, 0, 0 ) );
				}
				return inspectorVarLabelDark;
			}
		}
		public static GUIStyle InspectorTextDark {
			get {
				if( null == inspectorTextDark ) {
					inspectorTextDark = CreateStyle();
					CreateStyleNormalTextColor( ref inspectorTextDark, colorInspectorLabelDark );
					CreateStyleText( ref inspectorTextDark, TextAnchor.MiddleCenter, TextClipping.Clip,
									 Resources.GetBuiltinResource<Font>( "Arial.ttf" ), FontStyle.Normal, 14 );
					CreateStyleOffsets( ref inspectorTextDark, null, null, new RectOffset( 0, 0, 0, 0 ) );
				}
				return inspectorTextDark;
			}
		}
		public static GUIStyle InspectorTextLight {
			get {
				if( null == inspectorTextLight ) {
					inspectorTextLight = CreateStyle();
					CreateStyleNormalTextColor( ref inspectorTextLight, colorInspectorLabelLight );
					CreateStyleText( ref inspectorTextLight, TextAnchor.MiddleCenter, TextClipping.Clip,
									 Resources.GetBuiltinResource<Font>( "Arial.ttf" ), FontStyle.Normal, 14 );
					CreateStyleOffsets( ref inspectorTextLight, null, null, new RectOffset( 0, 0, 0, 0 ) );
				}
				return inspectorTextLight;
			}
		}



		/// <summary>
		/// The container styles hold only a background image, apart from the two text-bearing ones
		/// below.
		/// </summary>
		public static GUIStyle VariableContainerSelectionOverlay {
			get {
				if( null == variableContainerSelectionOverlay ) {
					variableContainerSelectionOverlay = CreateStyle();
				}
				CreateNormalBackground( ref variableContainerSelectionOverlay, "dataBox_selected" );
				return variableContainerSelectionOverlay;
			}
		}
		public static GUIStyle VariableArrayContainerSelectionOverlay {
			get {
				if( null == variableArrayContainerSelectionOverlay ) {
					variableArrayContainerSelectionOverlay = CreateStyle();
				}
				CreateNormalBackground( ref variableArrayContainerSelectionOverlay, "dataBox_arraySelected" );
				return variableArrayContainerSelectionOverlay;
			}
		}
		public static GUIStyle VariableContainerBorder {
			get {
				if( null == variableContainerBorder ) {
					variableContainerBorder = CreateStyle();
				}
				CreateNormalBackground( ref variableContainerBorder, "dataBox_border" );
				return variableContainerBorder;
			}
		}
		/// <summary>
		/// Centred bold text at pinLabelFontSize with the default font. VariableArrayContainerStyle
		/// and ConstantContainerStyle differ only in their background image.
		/// </summary>
		public static GUIStyle VariableContainerStyle {
			get {
				if( null == variableContainerStyle ) {
					variableContainerStyle = CreateStyle();
					CreateStyleNormalTextColor( ref variableContainerStyle, colorNodeLabel );
					CreateStyleText( ref variableContainerStyle, TextAnchor.MiddleCenter, TextClipping.Clip, 
									 null, FontStyle.Bold, pinLabelFontSize );
				}
				CreateNormalBackground( ref variableContainerStyle, "dataBox" );
				return variableContainerStyle;
			}
		}
		public static GUIStyle VariableArrayContainerStyle {
			get {
				if( null == variableArrayContainerStyle ) {
					variableArrayContainerStyle = CreateStyle();
					CreateStyleNormalTextColor( ref variableArrayContainerStyle, colorNodeLabel );
					CreateStyleText( ref variableArrayContainerStyle, TextAnchor.MiddleCenter, TextClipping.Clip, 
									 null, FontStyle.Bold, pinLabelFontSize );
				}
				CreateNormalBackground( ref variableArrayContainerStyle, "dataBox_array" );
				return variableArrayContainerStyle;
			}
		}



		public static GUIStyle ConstantContainerSelectionOverlay {
			get {
				if( null == constantContainerSelectionOverlay ) {
					constantContainerSelectionOverlay = CreateStyle();
				}
				CreateNormalBackground( ref constantContainerSelectionOverlay, "dataConstantBox_selected" );
				return constantContainerSelectionOverlay;
			}
		}
		public static GUIStyle ConstantContainerStyle {
			get {
				if( null == constantContainerStyle ) {
					constantContainerStyle = CreateStyle();
					CreateStyleNormalTextColor( ref constantContainerStyle, colorNodeLabel );
					CreateStyleText( ref constantContainerStyle, TextAnchor.MiddleCenter, TextClipping.Clip, 
									 null, FontStyle.Bold, pinLabelFontSize );
				}
				CreateNormalBackground( ref constantContainerStyle, "dataConstantBox" );
				return constantContainerStyle;
			}
		}



		/// <summary>
		/// Left-aligned, because socket labels sit to the right of their socket. PlugLabelStyle is
		/// right-aligned, because plug labels end just left of their plug. AdjustConnectorLabelRect
		/// places labels to match.
		/// </summary>
		public static GUIStyle SocketLabelStyle {
			get {
				if( null == socketLabelStyle ) {
					socketLabelStyle = CreateStyle();
					CreateStyleNormalTextColor( ref socketLabelStyle, colorNodeItemLabel );
					CreateStyleText( ref socketLabelStyle, TextAnchor.MiddleLeft, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Normal, 14 );
				}
				return socketLabelStyle;
			}
		}
		public static GUIStyle PlugLabelStyle {
			get {
				if( null == plugLabelStyle ) {
					plugLabelStyle = CreateStyle();
					CreateStyleNormalTextColor( ref plugLabelStyle, colorNodeItemLabel );
					CreateStyleText( ref plugLabelStyle, TextAnchor.MiddleRight, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Normal, 14 );
				}
				return plugLabelStyle;
			}
		}



		/// <summary>
		/// Copied from the editor's text-area style, so the padding change does not alter the
		/// shared built-in style.
		/// </summary>
		public static GUIStyle CommentBoxStyle {
			get {
				if( null == commentBoxStyle ) {
					commentBoxStyle = new GUIStyle( EditorStyles.textArea );
					commentBoxStyle.padding = new RectOffset( 5, 5, 5, 5 );
				}
				return commentBoxStyle;
			}
		}
		/// <summary>
		/// Same as CommentBoxStyle but with the background removed and white text, so only the text
		/// shows over the graph.
		/// </summary>
		public static GUIStyle CommentBoxClearStyle {
			get {
				if( null == commentBoxClearStyle ) {
					commentBoxClearStyle = new GUIStyle( EditorStyles.textArea );
					commentBoxClearStyle.padding = new RectOffset( 5, 5, 5, 5 );
					commentBoxClearStyle.normal.background = null;
					commentBoxClearStyle.normal.textColor = Color.white;
				}
				return commentBoxClearStyle;
			}
		}
        /// <summary>
        /// A copy of the editor color-field style with its normal background removed.
        /// </summary>
        public static GUIStyle RegionColorPicker {
            get {
                if( null == regionColorPicker ) {
                    regionColorPicker = new GUIStyle( EditorStyles.colorField );
                    regionColorPicker.normal.background = null;
                }
                return regionColorPicker;
            }
        }



		/// <summary>
		/// Image-only toggle. The normal background is shown while the value is false, and the
		/// onNormal background while it is true. ArrayToggle, VisToggle and the others follow the
		/// same pattern with different images and sizes.
		/// </summary>
		public static GUIStyle Toggle {
			get {
				if( null == toggle ) {
					toggle = CreateStyle();
					toggle.imagePosition = ImagePosition.ImageOnly;
					toggle.fixedWidth = 16f;
					toggle.fixedHeight = 16f;
				}
				CreateNormalBackground( ref toggle, "toggle_off" );
				CreateOnNormalBackground( ref toggle, "toggle_on" );
				return toggle;
			}
		}
		public static GUIStyle ArrayToggle {
			get {
				if( null == arrayToggle ) {
					arrayToggle = CreateStyle();
					arrayToggle.imagePosition = ImagePosition.ImageOnly;
					arrayToggle.fixedWidth = 16f;
					arrayToggle.fixedHeight = 16f;
				}
				CreateNormalBackground( ref arrayToggle, "arrayToggle_off" );
				CreateOnNormalBackground( ref arrayToggle, "arrayToggle_on" );
				return arrayToggle;
			}
		}
		public static GUIStyle PublicToggle {
			get {
				if( null == publicToggle ) {
					publicToggle = CreateStyle();
					publicToggle.imagePosition = ImagePosition.ImageOnly;
					publicToggle.fixedWidth = 24f;
					publicToggle.fixedHeight = 16f;
				}
				CreateNormalBackground( ref publicToggle, "publicToggle_off" );
				CreateOnNormalBackground( ref publicToggle, "publicToggle_on" );
				return publicToggle;
			}
		}
		public static GUIStyle VisToggle {
			get {
				if( null == visToggle ) {
					visToggle = CreateStyle();
					visToggle.imagePosition = ImagePosition.ImageOnly;
					visToggle.fixedWidth = 16f;
					visToggle.fixedHeight = 16f;
				}
				CreateNormalBackground( ref visToggle, "visToggle_off" );
				CreateOnNormalBackground( ref visToggle, "visToggle_on" );
				return visToggle;
			}
		}
		public static GUIStyle LockToggle {
			get {
				if( null == lockToggle ) {
					lockToggle = CreateStyle();
					lockToggle.imagePosition = ImagePosition.ImageOnly;
					lockToggle.fixedWidth = 11f;
					lockToggle.fixedHeight = 13f;
				}
				CreateNormalBackground( ref lockToggle, "lock_off" );
				CreateOnNormalBackground( ref lockToggle, "lock_on" );
				return lockToggle;
			}
		}



		/// <summary>
		/// Draws with the utility square image behind text at pinLabelFontSize.
		/// </summary>
		public static GUIStyle DummyDropList {
			get {
				if( null == dummyDropList ) {
					dummyDropList = CreateStyle();
					dummyDropList.fontSize = pinLabelFontSize;
				}
				CreateNormalBackground( ref dummyDropList, "utilitySquare" );
				return dummyDropList;
			}
		}


		/// <summary>
		/// HorizontalLine draws with this style, tinted through GUI.color.
		/// </summary>
		public static GUIStyle UtilitySquare {
			get {
				if( null == utilitySquare ) {
					utilitySquare = CreateStyle();
				}
				CreateNormalBackground( ref utilitySquare, "utilitySquare" );
				return utilitySquare;
			}
		}
		public static GUIStyle UtilitySquareBlank {
			get {
				if( null == utilitySquareBlank ) {
					utilitySquareBlank = CreateStyle();
					CreateStyleText( ref utilitySquareBlank, TextAnchor.MiddleLeft, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Normal, 14 );
				}
				CreateNormalBackground( ref utilitySquareBlank, "utilitySquareTransparent" );
				return utilitySquareBlank;
			}
		}

		/// <summary>
		/// The unselected state uses the utility square; the "on" state swaps to the panel image.
		/// </summary>
		public static GUIStyle EditorTab {
			get {
				if( null == editorTab ) {
					editorTab = CreateStyle();
				}
				CreateNormalBackground( ref editorTab, "utilitySquare" );
				CreateOnNormalBackground( ref editorTab, "uiPanel" );
				return editorTab;
			}
		}


		public static GUIStyle NodeErrorLabel {
			get {
				if( null == nodeErrorLabel )
				{
					nodeErrorLabel = CreateStyle();
					nodeErrorLabel.alignment = TextAnchor.MiddleLeft;
					nodeErrorLabel.fontSize = eventTitleFontSize;
					nodeErrorLabel.font = Resources.GetBuiltinResource<Font>("Arial.ttf");
					nodeErrorLabel.fontStyle = FontStyle.Bold;
					nodeErrorLabel.normal.textColor = Color.white;
				}
				return nodeErrorLabel;
			}
		}

		/// <summary>
		/// richText is on, so markup tags in the string are drawn as formatting. eventTitleFontSize
		/// (16) is used here as the padding on all four sides, and the margin is zeroed.
		/// </summary>
		public static GUIStyle CodeSnippet {
			get {
				if( null == codeSnippet ) {
					codeSnippet = CreateStyle();
					codeSnippet.richText = true;
					CreateStyleNormalTextColor( ref codeSnippet, colorInspectorLabelLight );
					CreateStyleText( ref codeSnippet, TextAnchor.UpperLeft, TextClipping.Clip, 
									 Resources.GetBuiltinResource<Font>("Arial.ttf"), FontStyle.Normal, 14 );
					CreateStyleOffsets( ref codeSnippet, null, 
						new RectOffset( eventTitleFontSize, eventTitleFontSize, eventTitleFontSize, eventTitleFontSize ),
						new RectOffset( 0, 0, 0, 0 ) );
				}
				return codeSnippet;
			}
		}

		/// <summary>
		/// A square image of reroutePlugWidth on each side, 36×36.
		/// </summary>
		public static GUIStyle InspectorLogo {
			get {
				if( null == inspectorLogo ) {
					inspectorLogo = CreateStyle();
					inspectorLogo.imagePosition = ImagePosition.ImageOnly;
					inspectorLogo.fixedWidth = reroutePlugWidth;
					inspectorLogo.fixedHeight = reroutePlugWidth;
				}
				CreateNormalBackground( ref inspectorLogo, "logo_gh" );
				return inspectorLogo;
			}
		}
		#endregion




		#region Textures
		public static Texture2D GraphBackgroundUnderlay {
			get {
				if( null == graphBackgroundUnderlay )
					graphBackgroundUnderlay = LoadGlyphImage( "graphBackgroundUnderlay" );
				return graphBackgroundUnderlay;
			}
		}
		public static Texture2D GraphBackgroundOverlay {
			get {
				if( null == graphBackgroundOverlay )
					graphBackgroundOverlay = LoadGlyphImage( "grid" );
				return graphBackgroundOverlay;
			}
		}


		public static Texture2D GlyphHammerLogo {
			get {
				if( null == glyphHammerLogo )
					glyphHammerLogo = LoadGlyphImage( "logo_gh" );
				return glyphHammerLogo;
			}
		}



		public static Texture2D ExecutionPlug {
			get {
				if( null == executionPlug )
					executionPlug = LoadGlyphImage( "executionPlug_normal" );
				return executionPlug;
			}
		}
		public static Texture2D ConnectedExecutionPlug {
			get {
				if( null == connectedExecutionPlug )
					connectedExecutionPlug = LoadGlyphImage( "executionPlug_active" );
				return connectedExecutionPlug;
			}
		}
		/// <summary>
		/// Returns the plug texture, so sockets and plugs share one cached image.
		/// </summary>
		public static Texture2D ExecutionSocket {
			get {
				return ExecutionPlug;
			}
		}
		public static Texture2D ConnectedExecutionSocket {
			get {
				return ConnectedExecutionPlug;
			}
		}




		public static Texture2D DataPlug {
			get {
				if( null == dataPlug )
					dataPlug = LoadGlyphImage( "dataPlug_normal" );
				return dataPlug;
			}
		}
		public static Texture2D ConnectedDataPlug {
			get {
				if( null == connectedDataPlug )
					connectedDataPlug = LoadGlyphImage( "dataPlug_active" );
				return connectedDataPlug;
			}
		}
		public static Texture2D UtilityTexture {
			get {
				if( null == utilityTexture )
					utilityTexture = LoadGlyphImage( "utilitySquare" );
				return utilityTexture;
			}
		}
		public static Texture2D UtilityTextureBlank {
			get {
				if( null == utilityTextureBlank )
					utilityTextureBlank = LoadGlyphImage( "utilitySquareTransparent" );
				return utilityTextureBlank;
			}
		}
		public static Texture2D DataSocket {
			get {
				return DataPlug;
			}
		}
		public static Texture2D ConnectedDataSocket {
			get {
				return ConnectedDataPlug;
			}
		}




		/// <summary>
		/// Loads the same image name as ArrayToggle's off background.
		/// </summary>
		public static Texture2D ArrayPlug {
			get {
				if( null == arrayPlug )
					arrayPlug = LoadGlyphImage( "arrayToggle_off" );
				return arrayPlug;
			}
		}
		public static Texture2D ConnectedArrayPlug {
			get {
				if( null == connectedArrayPlug )
					connectedArrayPlug = LoadGlyphImage( "arrayToggle_on" );
				return connectedArrayPlug;
			}
		}




		public static Texture2D RerouteExecRight {
			get {
				if( null == rerouteExecRight )
					rerouteExecRight = LoadGlyphImage( "reroutePlug_normal_r" );
				return rerouteExecRight;
			}
		}
		public static Texture2D RerouteExecLeft {
			get {
				if( null == rerouteExecLeft )
					rerouteExecLeft = LoadGlyphImage( "reroutePlug_normal_l" );
				return rerouteExecLeft;
			}
		}
		public static Texture2D RerouteDataRight {
			get {
				if( null == rerouteDataRight )
					rerouteDataRight = LoadGlyphImage( "reroutePlug_data_r" );
				return rerouteDataRight;
			}
		}
		public static Texture2D RerouteDataLeft {
			get {
				if( null == rerouteDataLeft )
					rerouteDataLeft = LoadGlyphImage( "reroutePlug_data_l" );
				return rerouteDataLeft;
			}
		}
		public static Texture2D RerouteArrayRight {
			get {
				if( null == rerouteArrayRight )
					rerouteArrayRight = LoadGlyphImage( "reroutePlug_array_r" );
				return rerouteArrayRight;
			}
		}
		public static Texture2D RerouteArrayLeft {
			get {
				if( null == rerouteArrayLeft )
					rerouteArrayLeft = LoadGlyphImage( "reroutePlug_array_l" );
				return rerouteArrayLeft;
			}
		}
		public static Texture2D RerouteInactive {
			get {
				if( null == rerouteInactive )
					rerouteInactive = LoadGlyphImage( "reroutePlug_empty" );
				return rerouteInactive;
			}
		}



		public static Texture2D NodeError {
			get {
				if( null == nodeError )
					nodeError = LoadGlyphImage( "nodeErrorIcon" );
				return nodeError;
			}
		}
		public static Texture2D NodeWarning {
			get {
				if( null == nodeWarning )
					nodeWarning = LoadGlyphImage( "nodeWarningIcon" );
				return nodeWarning;
			}
		}



		/// <summary>
		/// The smaller error and warning icons, kept in their own cache fields beside the full-size
		/// ones.
		/// </summary>
		public static Texture2D NodeError_s {
			get {
				if( null == nodeError_s )
					nodeError_s = LoadGlyphImage( "nodeErrorIcon_16" );
				return nodeError_s;
			}
		}
		public static Texture2D NodeWarning_s {
			get {
				if( null == nodeWarning_s )
					nodeWarning_s = LoadGlyphImage( "nodeWarningIcon_16" );
				return nodeWarning_s;
			}
		}



		public static Texture2D DragCorner {
			get {
				if( null == dragCorner )
					dragCorner = LoadGlyphImage( "dragCorner" );
				return dragCorner;
			}
		}
		public static Texture2D CloseIcon {
			get {
				if( null == closeIcon )
					closeIcon = LoadGlyphImage( "closeIcon" );
				return closeIcon;
			}
		}
		#endregion // Textures






		/// <summary> Copies the values of one array into another as far as both are long enough </summary>
		/// <param name="from">unchanged array</param>
		/// <param name="to">array to be copied into</param>
		private static void PreserveArrayData( Array from, Array to ) {
			// Copies from index 0 up to the shorter of the two lengths. from of length 5 into to
			// of length 3 copies indices 0–2. from of length 2 into to of length 4 copies 0–1, and
			// the last two slots keep their defaults. SetValue throws if an element can't be
			// stored in to's element type.
			for( int i = 0; i < to.Length; ++i ) {

				if( i >= from.Length )
					break;

				to.SetValue( from.GetValue( i ), i );
			}
		}
		/// <summary> Checks if a GlyphVariable is actually empty or if it at least contains 1 value </summary>
		public static bool IsVarEmpty( GlyphVariable var, int recentElement) {
			// A non-array variable always counts as empty. An array counts as empty when every
			// element other than recentElement is null; -1 checks all of them. Example: [null, x,
			// null] is empty with recentElement 1 but not with -1. Value-type elements come back
			// boxed and never null, so an int[3] with recentElement 0 is not empty. A zero-length
			// array is empty.
			if( var.IsArray == true ) {
				Array array = ( var.Values as Array );

				for( int i = 0; i < array.Length; i++ ) {

					if( recentElement > -1 && recentElement == i )
						continue;

					if( null != array.GetValue( i ) )
						return false;
				}
				return true;
			}
			return true;
		}



		/// <summary> Sets the new type of a GlyphVariable to the type at the defined index, works only for arrays </summary>
		public static void SetGlyphVarType<T>( GlyphVariable variable, int index ) {
			// A non-null value sets the type to its runtime type, which can be more derived than
			// T: with T as Component and the value a Rigidbody, the type becomes Rigidbody. A null
			// value sets typeof(T). A value that isn't a T makes the cast throw, and a null
			// unboxed into a value-type T throws as well.
			T val = (T)variable.GetValue( index );

			// T is unconstrained, so this is a plain reference null check. Unity's overloaded
			// equality is not used, and a destroyed Unity object still counts as non-null here.
			if( val != null )
				variable.type = val.GetType();
			else
				variable.type = typeof(T);
		}
		public static void UpdateEnumVarArrayType( GlyphEnumArray var, Type enumType, bool changeType = false ) {

			var.type = enumType;
			// Values must be an Enum[], and j holds its length for the whole loop. With changeType
			// false, only null slots get a new value; with true, every slot is replaced.
			// Activator.CreateInstance gives the enum's zero value, so [null, Left, null] of an
			// enum whose zero is Up becomes [Up, Left, Up].
			for( int i = 0, j = (var.Values as Enum[]).Length; i < j; i++ ) {
				if( var.GetValue(i) == null | changeType )
					var.SetValue(i, Activator.CreateInstance( enumType ) as Enum );
			}
		}
		/// <summary>
		/// Adds one item per discovered event type, labelled with its attribute path; slashes in a
		/// path become submenus. A separator and a "Function" item follow. Each delegate captures
		/// its own t, because t is declared inside the loop.
		/// </summary>
		public static GenericMenu CreateEventGenericMenu() {
			GenericMenu menu = new GenericMenu();

			GlyphNodeAttribute attribute;
			for( int i = 0; i < EventTypes.Count; ++i ) {

				Type t = EventTypes[i];

				// A GlyphNodeFunction entry, if one is discovered, gets no item here. Functions
				// are created through the separate Function item, which opens the creation window
				// instead of adding a graph.
				if( t != typeof(GlyphNodeFunction) )
					menu.AddItem( new GUIContent(EventNames[i]), false, delegate {

						if( null != t ) {

							GlyphEditor editor = GlyphEditor.instance;

							attribute = GlyphUtility.GetAttributes<GlyphEventAttribute>( t );
							// For a singleton event, an existing graph whose event node has
							// exactly type t is brought forward by switching tabs, and no new
							// graph is added. SingleOrDefault throws if more than one graph
							// matches.
							if( null != attribute && (attribute as GlyphEventAttribute).isSingleton ) {
								GlyphGraph singleton = editor.behaviour.graphList.SingleOrDefault( 
									delegate(GlyphGraph N) {
										return N.eventNode.GetType() == t;
									}
								);

								if( singleton != null ) {
									editor.behaviour.tabIndex = editor.behaviour.graphList.IndexOf( singleton );
									return;
								}
							}
							// After the graph is added, the behaviour is marked dirty so the
							// editor records the change for saving.
							GlyphGraphUtility.AddGraph( editor.behaviour, t );
							EditorUtility.SetDirty( editor.behaviour );
						}
					});
			}
			menu.AddSeparator( "" );
			menu.AddItem( new GUIContent( "Function" ), false, delegate {
				EditorWindow.GetWindow<GlyphEditorFunctionCreation>( true, "Create Function" );
			});

			return menu;
		}
		/// <summary> Adjusts the rect of the connector so it fits the label which moves with the G.E.</summary>
		public static void AdjustConnectorLabelRect( GlyphConnector connector ) {
			connector.labelPosition = connector.itemPosition;
			connector.labelSize = connector.itemSize;

			int savedFontSize;
			if( connector.Is<GlyphDataPlug>() || connector.Is<GlyphExecutionPlug>() ) {
				savedFontSize = PlugLabelStyle.fontSize;
				PlugLabelStyle.fontSize = nodeItemLabelFontSize;
				connector.labelWidth = PlugLabelStyle.CalcSize( new GUIContent( connector.name ) ).x;
				connector.labelX = connector.itemX - connector.labelWidth - padding;
				PlugLabelStyle.fontSize = savedFontSize;
			}
			else {
				savedFontSize = SocketLabelStyle.fontSize;
				SocketLabelStyle.fontSize = nodeItemLabelFontSize;
				connector.labelWidth = SocketLabelStyle.CalcSize( new GUIContent( connector.name ) ).x;
				connector.labelX = connector.itemRect.xMax + padding;
				SocketLabelStyle.fontSize = savedFontSize;
			}
		}



		/// <summary> Calculates the height of a node </summary>
		public static float CalculateNodeHeight( GlyphNode node ) {

			// Starts from 40 for the header, or 0 for operator and conversion nodes. It then adds
			// one 22-unit row per execution row, at least one even with no execution connectors,
			// and one per data row, counting the longer side in each case. Example: one execution
			// plug and socket, two data sockets and one data plug give 40 + 22 + 44 = 106. An
			// operator with only those data connectors gives 0 + 22 + 44 = 66.
			float height = 40;
			if( node.Is<GlyphOperator>() || node.Is<GlyphConversion >() )
				height = 0;

			int max = node.executionPlugs.Count;
			if( node.executionSockets.Count > max )
				max = node.executionSockets.Count;
			height += ( 16f + padding ) * Mathf.Max( max, 1 );

			max = node.dataPlugs.Count;
			if( node.dataSockets.Count > max )
				max =  node.dataSockets.Count;
			height += max * ( 16f + padding );



			// GlyphDynExecPlugNode gains 16 + bottomPad = 26 units. GlyphSequenceNode gains one
			// more 22-unit row.
			if( node.Is<GlyphDynExecPlugNode>() )
				height += 16f + bottomPad;
			if( node.Is<GlyphSequenceNode>() )
				height += ( 16f + padding );
			
			return height;
		}
		/// <summary> Calculates the width of a node </summary>
		public static float CalculateNodeWidth( GlyphNode node ) {

			// Takes the larger of two candidate widths. The execution width is title + plug labels
			// + socket labels + 24 + 32. The data width is data socket and plug space + 56 + 30 +
			// 16. Example: a title 80 wide and one execution plug label 30 wide give 80 + 42 + 12
			// + 56 = 190. A labelled float socket 40 wide plus its 40 field, and a data plug label
			// 50 wide, give 80 + 50 + 102 = 232. The width is 232.
			GUIContent content = new GUIContent( node.name );

			float maxSize	= 0, width = 0;
			float dataSize	= 0;

			float plugSize = 0, socketSize = 0;

			// Both shared label styles are measured at nodeItemLabelFontSize. Their own sizes are
			// saved here and restored once measuring ends.
			int savedPlugFontSize = PlugLabelStyle.fontSize;
			int saveSocketFontSize = SocketLabelStyle.fontSize;
			PlugLabelStyle.fontSize = nodeItemLabelFontSize;
			SocketLabelStyle.fontSize = nodeItemLabelFontSize;



			#region calculates width of sockets and labels and plugs
			for( int i = 0; i < node.executionSockets.Count; i++ ) {
				maxSize = 0;
				// A connector with showLabel off counts as zero width, but it still takes part in
				// the maximum.
				if( node.executionSockets[i].showLabel ) {
					content.text = node.executionSockets[i].name;
					maxSize = SocketLabelStyle.CalcSize( content ).x;
				}
				if( maxSize > socketSize )
					socketSize = maxSize;
			}


			for( int i = 0; i < node.executionPlugs.Count; i++ ) {
				maxSize = 0;
				if( node.executionPlugs[i].showLabel ) {
					content.text = node.executionPlugs[i].name;
					maxSize = PlugLabelStyle.CalcSize( content ).x;
				}
				if( maxSize > plugSize )
					plugSize = maxSize;
			}
			content.text = node.name;
			// The title is measured with NodeLabelStyle at its own size. That style isn't one
			// whose font size is swapped.
			maxSize	= NodeLabelStyle.CalcSize( content ).x;


			// Twice the padding is added to each side's execution width before the data loops run.
			// A data label only widens a side when it exceeds that padded value.
			plugSize += 2 * padding;
			socketSize += 2 * padding;
			width = maxSize + plugSize + socketSize + 4 * padding + ( 16 * 2 );
			// Operator nodes drop the execution-based width, so only the data width below decides
			// their size.
			if( node.Is<GlyphOperator>() )
				width = 0;



			for( int i = 0; i < node.dataSockets.Count; i++ ) {
				maxSize = 0;
				if( node.dataSockets[i].showLabel ) {
					content.text = node.dataSockets[i].name;
					maxSize = SocketLabelStyle.CalcSize( content ).x;
				}
				// A socket with a local field name gets extra width for its inline field on top of
				// its label. That is 140 for enums, Vector3, Quaternion, Color and string, 85 for
				// Vector2, 60 for bool, 40 for int and float, and nothing for other types.
				// IsSubclassOf matches concrete enum types but not System.Enum itself.
				if( !string.IsNullOrEmpty( node.dataSockets[i].localDataFieldName ) ) {
					float offset = 0;
					if( node.dataSockets[i].type.IsSubclassOf( typeof(Enum) ) || node.dataSockets[i].type == typeof(Vector3) ||
						node.dataSockets[i].type == typeof(Quaternion) || node.dataSockets[i].type == typeof(Color) ||
						node.dataSockets[i].type == typeof(string) )
						offset	= 140;
					else
					if( node.dataSockets[i].type == typeof( Vector2 ) )
						offset	= 85;
					else
					if( node.dataSockets[i].type == typeof( bool ) )
						offset	= 60;
					else
					if( node.dataSockets[i].type == typeof(int) || node.dataSockets[i].type == typeof(float) )
						offset	= 40;
					maxSize += offset;
				}
				if( maxSize > socketSize )
					socketSize = maxSize;
			}


			for( int i = 0; i < node.dataPlugs.Count; i++ ) {
				maxSize = 0;
				if( node.dataPlugs[i].showLabel ) {
					content.text = node.dataPlugs[i].name;
					maxSize = PlugLabelStyle.CalcSize( content ).x;
				}
				if( maxSize > plugSize )
					plugSize = maxSize;
			}
			#endregion


			PlugLabelStyle.fontSize = savedPlugFontSize;
			SocketLabelStyle.fontSize = saveSocketFontSize;

			// The data width adds eight side paddings, five paddings and one 16-unit connector to
			// the widest socket and plug entries.
			dataSize = socketSize + plugSize + 8 * sidePadding + 5 * padding + 16;
			if( dataSize > width )
				width = dataSize;

			// Operator nodes that aren't conversions get bottomPad (10) of extra width.
			if( node.Is<GlyphOperator>() && !node.Is<GlyphConversion>() )
				width += bottomPad;
			return width;
		}


		/// <summary> Resizes a node defined by its' contents </summary>
		public static void AutoLayoutNode( GlyphNode node ) {
			// Height and width come from the two Calculate methods. The title label spans the full
			// node width. Every connector position below depends on these two values, so they must
			// be set first.
			node.itemHeight = CalculateNodeHeight( node );
			node.itemWidth = CalculateNodeWidth( node );
			node.labelWidth = node.itemWidth;


			float offset = 0;
			// Sequence, switch-on-enum and the two loop node types push their execution plugs down
			// by one 22-unit row. Execution sockets are not shifted.
			if( node.Is<GlyphSequenceNode>() || node.Is<GlyphSwitchEnum>() || node.Is<GlyphForLoopSimple>() || node.Is<GlyphForEachLoop>() )
				offset = ( 16f + padding );

			for( int i = 0; i < node.executionPlugs.Count; i++ ) {
				// Execution plugs sit at the right edge, at x = width - 16, and 30 + 22·i below
				// the top plus the row offset; the second plug with no offset sits at y = 52. The
				// width is read through the plug's own node reference. labelWidth is read, not
				// measured, so it must already be set, for example by AdjustConnectorLabelRect.
				node.executionPlugs[i].itemPosition = new Vector2( node.executionPlugs[i].node.itemWidth - 16, offset + titleHeight + padding + ( 16f + padding ) * i );
				node.executionPlugs[i].labelPosition = new Vector2( node.executionPlugs[i].itemX - node.executionPlugs[i].labelWidth - padding, node.executionPlugs[i].itemY );
			}
			for( int i = 0; i < node.executionSockets.Count; i++ ) {
				// Execution sockets sit at x = 0, one per 22-unit row starting at 30, with their
				// labels just right of the socket.
				node.executionSockets[i].itemPosition = new Vector2( 0, titleHeight + padding + ( 16f + padding ) * i );
				node.executionSockets[i].labelPosition = new Vector2( node.executionSockets[i].itemRect.xMax + padding, node.executionSockets[i].itemY );
			}

			int count = 0;
			// Data plugs are stacked upward from the bottom. count walks the list forward while i
			// counts down, so the first plug gets the highest i and sits furthest from the bottom.
			// With height 106 and two plugs, plug 0 lands at 106 - (32 + 10 + 6) = 58 and plug 1
			// at 106 - 26 = 80, both at x = width - 23.
			for( int i = node.dataPlugs.Count - 1; i >= 0; i-- ) {
				node.dataPlugs[count].itemX = node.itemWidth - dataPlugSize - sidePadding;
				node.dataPlugs[count].itemY = node.itemHeight - ( dataPlugSize * ( i + 1 ) + bottomPad + ( padding * i ) );
				node.dataPlugs[count].labelX = node.dataPlugs[count].itemX - node.dataPlugs[count].labelWidth - padding;
				node.dataPlugs[count].labelY = node.dataPlugs[count].itemY;
				count++;
			}
			count = 0;
			// Data sockets use the same bottom-up stacking, at x = sidePadding (7), with labels
			// starting at 7 + 16 + 6 = 29.
			for( int i = node.dataSockets.Count - 1; i >= 0; i-- ) {
				node.dataSockets[count].itemX = sidePadding;
				node.dataSockets[count].itemY = node.itemHeight - ( dataSocketSize * ( i + 1 ) + bottomPad + ( padding * i ) );
				node.dataSockets[count].labelX = node.dataSockets[count].itemX + dataSocketSize + padding;
				node.dataSockets[count].labelY = node.dataSockets[count].itemY;
				count++;
			}
		}




		#region Function Calls
		/// <summary> Rebuilds the function call's old container by registering a new one based on its' function </summary>
		public static void RebuildFunctionCallContainer( GlyphNodeCall callNode, GlyphNodeFunction func = null ) {

			if( func == null )
				func = callNode.function;
			else
				callNode.function = func;

			callNode.behaviour = func.graph.behaviour;
			callNode.name = func.name;



			#region remove function's parameters and return value
			// The existing data connectors are removed before new ones are made, so connectors
			// from an earlier signature don't pile up on the node.
			GlyphGraphUtility.RemoveCallNodeDataConnectors( callNode.graph, callNode );
			#endregion


			#region create new data connectors for the call node from function node
			// Each of the function's data plugs and sockets is copied: rect, array flag, label
			// settings and name, plus the requiresConnection flag for sockets. A null list is
			// skipped.
			if( func.dataPlugs != null ) {
				foreach( GlyphDataPlug plug in func.dataPlugs ) {
					GlyphDataPlug newPlug = GlyphGraphUtility.CreateDataPlug( callNode, plug.type, plug.name );
					newPlug.itemRect = plug.itemRect;
					newPlug.isArrayConnector = plug.isArrayConnector;
					newPlug.showLabel = plug.showLabel;
					newPlug.labelRect = plug.labelRect;
					newPlug.name = plug.name;
				}
			}


			if( func.dataSockets != null ) {
				foreach( GlyphDataSocket socket in func.dataSockets ) {
					GlyphDataSocket newSocket = GlyphGraphUtility.CreateDataSocket( callNode, socket.type, socket.name );
					newSocket.itemRect = socket.itemRect;
					newSocket.isArrayConnector = socket.isArrayConnector;
					newSocket.showLabel = socket.showLabel;
					newSocket.labelRect = socket.labelRect;
					newSocket.name = socket.name;
					newSocket.requiresConnection = socket.requiresConnection;
				}
			}
			#endregion


			#region recalculate node width height and position values
			// Layout runs last. It overwrites the copied positions to fit this node's computed
			// size, while the copied sizes are kept.
			GlyphEditorUtility.AutoLayoutNode( callNode );
			#endregion
		}




		/// <summary> Rebuilds the dynamic function call's old container by registering a new one based on its' function </summary>
		public static void RebuildDynFunctionCallContainer( GlyphGetFuncDynamic callNode, GlyphNodeFunction func ) {

			// This method removes nothing; it only adds connectors. A GlyphBehaviour-typed socket
			// comes first. It requires a connection, has no visible label, and is named after the
			// node with ".diagramSocket". Its starting position is replaced by AutoLayoutNode at
			// the end.
			GlyphDataSocket socket = GlyphGraphUtility.CreateDataSocket( callNode, typeof(GlyphBehaviour), "" );
			socket.itemSize			= new Vector2( dataPlugSize, dataPlugSize );
			socket.itemPosition		= new Vector2( sidePadding, 0 );
			socket.isArrayConnector = false;
			socket.showLabel		= false;
			socket.name				= callNode.name + ".diagramSocket";
			socket.requiresConnection = true;



			#region create new data connectors for the call node from function node
			// With a null func only the behaviour socket is added. Otherwise the function's plugs
			// and sockets are copied the same way as in RebuildFunctionCallContainer.
			if( func != null ) {

				foreach( GlyphDataPlug plug in func.dataPlugs ) {
					GlyphDataPlug newPlug = GlyphGraphUtility.CreateDataPlug( callNode, plug.type, plug.name );
					newPlug.itemRect = plug.itemRect;
					newPlug.isArrayConnector = plug.isArrayConnector;
					newPlug.showLabel = plug.showLabel;
					newPlug.labelRect = plug.labelRect;
					newPlug.name = plug.name;
				}


				foreach( GlyphDataSocket _socket in func.dataSockets ) {
					GlyphDataSocket newSocket = GlyphGraphUtility.CreateDataSocket( callNode, _socket.type, _socket.name );
					newSocket.itemRect = _socket.itemRect;
					newSocket.isArrayConnector = _socket.isArrayConnector;
					newSocket.showLabel = _socket.showLabel;
					newSocket.labelRect = _socket.labelRect;
					newSocket.name = _socket.name;
					newSocket.requiresConnection = _socket.requiresConnection;
				}
			}
			#endregion


			#region recalculate node width height and position values
			GlyphEditorUtility.AutoLayoutNode( callNode );
			#endregion
		}
		#endregion




		/// <summary> Scales a rect by the zoom factor, rounded to whole pixels </summary>
		public static Rect ZoomedRect( Rect rt, float zoom ) {
			// Each field is scaled and rounded on its own. A rect (10, 20, 35, 50) at zoom 0.6
			// becomes (6, 12, 21, 30). Because the width is rounded apart from x, the right edge
			// can differ by a unit from a rounded right edge: x = 1.4 and width = 1.4 at zoom 1
			// give 1 + 1 = 2, not 3.
			Rect zoomed = Rect.zero;
			zoomed.x = Mathf.RoundToInt( rt.x * zoom );
			zoomed.y = Mathf.RoundToInt( rt.y * zoom );
			zoomed.width = Mathf.RoundToInt( rt.width * zoom );
			zoomed.height = Mathf.RoundToInt( rt.height * zoom );
			return zoomed;
		}
		#endregion // Methods
	}
}
