/*
 * Provides an editor window for the node graphs of the GlyphBehaviour on the selected GameObject.
 * A tab bar across the top picks the graph, a panel on the right lists variables and event graphs,
 * and the remaining area draws a stub graph, regions, connections and nodes and then routes mouse
 * and key events. OnGUI runs these steps in a fixed order each pass, and the input handlers share
 * state across mouse down, drag and up: ActiveConnectorFrom, onNode, canMoveNodes and
 * GlyphEditorSelection. Update scrolls the graph while nodes are dragged past its edge and fades
 * execution highlights in play mode. Zoom and Scroll live on the current graph, and drawing and
 * hit-testing both use node zoomPos and zoomRect, so they stay in agreement.
 */
using System.Collections.Generic;
using UnityEditor;
using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
  public class GlyphEditor : EditorWindow
  {
    /// <summary>
    /// Looked up from the "IN LockButton" skin name on first draw rather than in a field
    /// initializer, because skin lookups are only valid while GUI code is running.
    /// </summary>
    private GUIStyle lockButtonStyle;
    /// <summary>
    /// While true, OnGUI and OnSelectionChange keep the current behaviour instead of following the
    /// editor selection.
    /// </summary>
    private bool locked;
    /// <summary>
    /// Unity calls an EditorWindow's ShowButton to draw extra controls in the window's title bar;
    /// here that control is the lock toggle.
    /// </summary>
    void ShowButton(Rect position)
    {
      if (lockButtonStyle == null)
      {
        lockButtonStyle = "IN LockButton";
      }
      locked = GUI.Toggle(position, locked, GUIContent.none, lockButtonStyle);
    }
    #region Unity Functions
    /// <summary>
    /// Cached window reference. It is filled lazily by the instance getter and found again whenever
    /// Unity has destroyed the cached object.
    /// </summary>
    private static GlyphEditor _instance;
    /// <summary>
    /// Decides whether the right-hand panel takes 340 pixels or none; the toggle button at the
    /// panel's edge flips it.
    /// </summary>
    private bool showbehaviourPanel = true;
    private Rect tabGroupRect;
    private Rect inspectorGroupRect;
    private Rect graphGroupRect;
    /// <summary>
    /// Pressed states of the two custom graph buttons. GraphBtn writes them during event handling
    /// and GraphBtnImage reads them later in the same OnGUI pass.
    /// </summary>
    [SerializeField] private bool resetButtonPressed;
    [SerializeField] private bool behvPanelBtnPressed;
    public static GlyphEditor instance
    {
      get
      {
        if (_instance == null)
        {
          // GetWindow focuses an existing window of this type, or creates a new docked one titled
          // "Diagram" if none is open.
          _instance = (GlyphEditor)EditorWindow.GetWindow(typeof(GlyphEditor), false, "Diagram");
        }
        return _instance;
      }
    }
    protected GlyphBehaviour _behaviour;
    private void Awake()
    {
      // Picks up the GlyphBehaviour of the current selection as soon as the window is created, so
      // the first draw already has a graph.
      behaviour = GetSelectedBehaviour();

      if (GlyphLicUtility.trl) GlyphLicUtility.CheckTrialTime();
    }

    /// <summary>
    /// Mouse position in graph-group coordinates, recorded during node drags. Update checks it
    /// against the graph area to decide on auto-scrolling.
    /// </summary>
    private Vector2 lastMousePos;
    /// <summary>
    /// Scroll speed range. The Zoom setter maps MinZoom to MaxScrollSpeed and MaxZoom to
    /// MinScrollSpeed, so panning covers more ground when zoomed out.
    /// </summary>
    private const float MinScrollSpeed = 1.0f;
    private const float MaxScrollSpeed = 2.5f;
    private const float ZoomSpeed = 0.05f;
    private const float MinZoom = 0.4f;
    private const float MaxZoom = 1.0f;
    /// <summary>
    /// Precomputed 1 / (1.0 - 0.4), about 1.667; it turns a zoom value into a 0..1 fraction of the
    /// zoom range.
    /// </summary>
    private const float OneOverZoomDenominator = 1.0f / (MaxZoom - MinZoom);
    /// <summary>
    /// Set by Update while a node drag has the cursor outside the graph area. OnMouseDrag then
    /// leaves node movement to Update.
    /// </summary>
    private bool autoScrolling;
    /// <summary>
    /// canMoveNodes is set when a left press lands on a node body; isMovingNodes is set once a drag
    /// has actually moved the selection, so the move undo record is taken only once.
    /// </summary>
    private bool canMoveNodes;
    private bool isMovingNodes;
    /// <summary>
    /// showConnectionToolTip is on while a connector drag is running; isValidCon holds the last
    /// test-only connect result that the tooltip shows.
    /// </summary>
    private bool showConnectionToolTip;
    private bool isValidCon;
    private Color execConColor;
    private Color desiredExecConColor;
    internal int enumTypeIndex;
    /// <summary>
    /// Scratch rectangle for placing rename popups. The variable list, the event list and the tab
    /// bar each fill it in screen coordinates just before showing GlyphEditorContextRename.
    /// </summary>
    private Rect renameRect;

    private void OnSelectionChange()
    {
      // A locked window keeps its behaviour. The repaint still runs, so the current view redraws
      // either way.
      if (!locked)
      {
        behaviour = GetSelectedBehaviour();
        if (behaviour != null)
        {
          // The sorted variable list depends on the behaviour, so it is rebuilt when the selection
          // brings in a different one.
          UpdateSortedVarNameList(behaviour);
        }
      }

      Repaint();
    }

    private GlyphBehaviour GetSelectedBehaviour()
    {
      // Yields null when nothing is selected or when the selected object has no GlyphBehaviour;
      // every caller treats null as "no graph".
      return null == Selection.activeGameObject ? null : Selection.activeGameObject.GetComponent<GlyphBehaviour>();
    }
    private void OnGUI()
    {
      // Selection is re-read on every GUI pass, not only in OnSelectionChange, so the window also
      // follows changes made while it had no selection event.
      if (!locked)
      {
        behaviour = GetSelectedBehaviour();
      }

      // lic
      if (!GlyphLicUtility.lic)
      {
        // With GlyphLicUtility.lic false, behaviour is cleared, so the code below draws empty
        // panels and no graph, and LicWindow is drawn over everything at the end.
        behaviour = null;
      }

      // tabbar
      tabGroupRect = position;
      // The tab bar is the full window width, 50 pixels high, at the window's local origin. The
      // position rect is in screen space, so its position is zeroed before use as a group.
      tabGroupRect.position = Vector2.zero;
      tabGroupRect.height = 50f;
      GUI.BeginGroup(tabGroupRect);
      if (behaviour != null)
      {
        EditorGUI.BeginChangeCheck();
        // EditorTabsBar sets GUI.changed when a tab is clicked. That lets the change check record
        // undo, mark the behaviour dirty and clear the node selection only on a real tab switch.
        int tabIdx = EditorTabsBar(tabGroupRect, behaviour.tabIndex, behaviour.graphList);
        if (EditorGUI.EndChangeCheck())
        {
          GlyphEditorSelection.Clear();
          Undo.RecordObject(behaviour, "Select Edior Tab");
          behaviour.tabIndex = tabIdx;
          GlyphEditorUtility.SetDirty(behaviour);
        }
      }
      else
      {
        // With no behaviour, the bar is still drawn (empty, with a grey strip) so the layout does
        // not jump.
        EditorTabsBar(tabGroupRect, 0, null);
      }
      GUI.EndGroup();

      // Despite its name, y is the width of the right-hand panel.
      int y = showbehaviourPanel ? 340 : 0;

      // inspector
      inspectorGroupRect = position;
      // Layout example for a 1200x800 window with the panel shown: panel at x 860, y 50, size
      // 340x750; graph area at x 0, y 50, size 860x750. With the panel hidden, the graph takes the
      // full 1200 width.
      inspectorGroupRect.width = y;
      inspectorGroupRect.height = position.height - tabGroupRect.height;
      inspectorGroupRect.x = position.width - inspectorGroupRect.width;
      inspectorGroupRect.y = tabGroupRect.height;
      GUI.BeginGroup(inspectorGroupRect);
      DrawBehaviourPanel(inspectorGroupRect, behaviour);
      GUI.EndGroup();

      // graph
      graphGroupRect = position;
      graphGroupRect.x = 0;
      graphGroupRect.y = tabGroupRect.height;
      graphGroupRect.width -= inspectorGroupRect.width;
      graphGroupRect.height -= tabGroupRect.height;
      GUI.BeginGroup(graphGroupRect);
      // Painting order sets the stacking: background, stub graph, logo and label sit beneath
      // everything drawn after them.
      DrawBackground(graphGroupRect);
      DrawStubGraph(graphGroupRect);
      DrawGraphLogo(graphGroupRect);
      DrawGraphLabel(graphGroupRect, behaviour);
      // The two button handlers run before the graph's event switch so they can take a click with
      // Event.Use first. Their images are drawn at the end of the group so they appear above the
      // nodes.
      ResetButton();
      BehaviourPanelToggleBtn();
      if (currentGraph != null)
      {
        DrawRegions();
        DrawConnections();
        DrawNodes();
        DrawConnectionToolTip();
        // A non-zero selection size means a rubber-band selection is in progress. It is drawn as a
        // translucent blue rectangle with a white outline.
        if (Vector2.zero != GlyphEditorSelection.size)
        {
          Handles.DrawSolidRectangleWithOutline(GlyphEditorSelection.selectionRect, new Color(0.5f, 0.5f, 1f, 0.1337f), Color.white);
        }

        // Flag for GlyphEditorEvent.GetEvent. It is true while a rubber-band selection or a
        // connector drag is in progress.
        bool canCollectEvent = !GlyphEditorSelection.isSelectionRectZero || IsConnectorFromActive;
        EventType eventType = GlyphEditorEvent.GetEvent(canCollectEvent);
        switch (eventType)
        {
          case EventType.MouseDown:
            OnMouseDown();
            break;
          case EventType.MouseUp:
            OnMouseUp();
            break;
          case EventType.MouseDrag:
            OnMouseDrag();
            break;
          case EventType.KeyUp:
            OnKeyUp();
            break;
          case EventType.ScrollWheel:
            OnScrollWheel();
            break;
          case EventType.ContextClick:
            OnContextClick();
            break;
        }
      }

      ResetButtonImage();
      BehaviourPanelToggleImage();
      GUI.EndGroup();
      if (!GlyphLicUtility.lic)
      {
        GlyphLicUtility.LicWindow(position);
      }
    }


    private void Update()
    {
      if (canMoveNodes)
      {
        // The graph group's rect with y set to 0, matching the group-local coordinates in which
        // lastMousePos was recorded. Only x and the size still carry window layout.
        Rect rect = new Rect(graphGroupRect);
        rect.y = 0;

        if (!rect.Contains(lastMousePos))
        {
          autoScrolling = true;
          // Each Update moves the view 2 units along the direction from the cursor toward the
          // graph centre. For a cursor left of the area, direction points right and scroll grows
          // in x.
          float speed = 2f;
          Vector2 direction = (rect.center - lastMousePos).normalized * speed;
          currentGraph.scroll += direction;
          foreach (GlyphNode node in GlyphEditorSelection.Nodes)
          {
            // Selected nodes are shifted against the scroll step, divided by the graph's
            // scrollSpeed. Reroute nodes also recompute which way they point.
            node.zoomPos -= direction / currentGraph.scrollSpeed;
            if (node.Is<GlyphRerouteNode>()) node.As<GlyphRerouteNode>().UpdatePointingDirection();
          }
          Repaint();
        }
        else
        {
          autoScrolling = false;
        }
      }

      // In play mode, execution wires are eased back toward the normal execution colour and a
      // width of 4 after DrawExecutionConnection has flashed them.
      if (Application.isPlaying && currentGraph != null)
      {
        foreach (var node in currentGraph.nodeList)
        {
          // Function nodes are skipped here, as in drawing, so their plugs are never animated.
          if (node.Is<GlyphNodeFunction>()) continue;

          foreach (var con in node.executionPlugs)
          {
            if (con.socket == null) continue;
            {
              // hasExecuted is cleared on every Update, so a flash drawn with
              // ColorExecutedConnection and width 9 lasts only until the next Update.
              con.hasExecuted = false;
              if (con.lerpValue >= 0)
              {
                // The blend factor is 1 - lerpValue and lerpValue drops 0.002 per Update: at 1 the
                // colour stays put, at 0.5 it moves halfway, and once lerpValue goes below 0 the
                // easing and its repaints stop.
                con.itemColor = Color.Lerp(con.itemColor, GlyphEditorUtility.ColorExecution, 1 - con.lerpValue);
                con.conWidth = Mathf.Lerp(con.conWidth, 4f, 1 - con.lerpValue);
                con.lerpValue -= 0.002f;
                Repaint();
              }
            }
          }
        }
      }

      // Polls the GlyphLicUtility operation state once per Update: a finished PreCheck may start
      // BeginActivate with lText, and a finished Activation triggers a repaint.
      switch (GlyphLicUtility.currentOp)
      {
        case GlyphLicUtility.CurrentLicOperation.PreCheck:
          if (GlyphLicUtility.EndCheckLic() == GlyphLicUtility.LicCheckReturn.ContinueActivation)
            GlyphLicUtility.BeginActivate(GlyphLicUtility.lText);
          break;
        case GlyphLicUtility.CurrentLicOperation.Activation:
          if (GlyphLicUtility.EndActivate())
            Repaint();
          break;
      }
    }
    #endregion

    #region Utility Functions
    /// <summary>
    /// 32x24 button placed 42 pixels left of the panel edge and 10 pixels down, in graph-group
    /// coordinates. It moves with the panel width.
    /// </summary>
    public Rect ResetButtonRect { get { return new Rect(position.width - inspectorGroupRect.width - 42, 10, 32, 24); } }
    public Rect BehaviourPanelBtnRect {
      // An 8x40 tab hugging the left edge of the panel, vertically centred on the panel height.
      get { return new Rect(inspectorGroupRect.x - 8, inspectorGroupRect.height * 0.5f - 20f, 8, 40f); }
    }

    void BehaviourPanelToggleBtn()
    {
      // GraphBtn returns true only on a left mouse release inside the rect. The pressed flag
      // drives the image drawn later by BehaviourPanelToggleImage.
      if (GraphBtn(BehaviourPanelBtnRect, out behvPanelBtnPressed))
      {
        showbehaviourPanel = !showbehaviourPanel;
      }
    }

    void BehaviourPanelToggleImage()
    {
      GraphBtnImage(BehaviourPanelBtnRect, GlyphEditorUtility.InspPanelButtonStyle, behvPanelBtnPressed);
    }

    private void ResetButton()
    {
      if (GraphBtn(ResetButtonRect, out resetButtonPressed))
      {
        // Goes through the Zoom and Scroll setters, so the zoom clamp, the scrollSpeed
        // recalculation and rounding to whole pixels all apply.
        Zoom = 1;
        Scroll = Vector2.zero;
      }
    }

    private void ResetButtonImage()
    {
      GraphBtnImage(ResetButtonRect, GlyphEditorUtility.GraphResetButtonStyle, resetButtonPressed);
    }



    /// <summary>
    /// Hit-tests the mouse against a node's connectors, then adjusts the pair for reroute nodes,
    /// whose data and execution ends are used depending on what they already carry. May also
    /// replace ActiveConnectorFrom as a side effect.
    /// </summary>
    private GlyphConnector FindActiveConnector(GlyphNode onNode)
    {
      // Connector zoomRects are relative to their node, because nodes draw inside
      // GUI.BeginGroup(node.zoomRect), so the mouse is made node-relative first.
      Vector2 relMousePos = GlyphEditorEvent.mousePosition - onNode.zoomPos;
      GlyphConnector activeCon = null;
      // Search order is execution plugs, execution sockets, data plugs, data sockets. The first
      // hit wins when rects overlap.
      activeCon = ActivateConnector(onNode.executionPlugs, relMousePos);
      if (activeCon == null)
      {
        activeCon = ActivateConnector(onNode.executionSockets, relMousePos);
        if (activeCon == null)
        {
          activeCon = ActivateConnector(onNode.dataPlugs, relMousePos);
          if (activeCon == null)
          {
            activeCon = ActivateConnector(onNode.dataSockets, relMousePos);
          }
        }
      }
      if (ActiveConnectorFrom != null)
      {

        // Reroute to reroute: when neither carries data, the execution pair is used; when neither
        // carries execution, the data pair is used. With both unconnected, both branches run and
        // the data pair is what remains.
        if (onNode.Is<GlyphRerouteNode>() && ActiveConnectorFrom.node.Is<GlyphRerouteNode>())
        {
          GlyphRerouteNode rootNode = ActiveConnectorFrom.node.As<GlyphRerouteNode>();
          GlyphRerouteNode destinationNode = onNode.As<GlyphRerouteNode>();
          if (!rootNode.hasDataConnections && !destinationNode.hasDataConnections)
          {
            ActiveConnectorFrom = rootNode.execPlug;
            activeCon = destinationNode.execSocket;
          }
          if (!rootNode.hasExecutionConnections && !destinationNode.hasExecutionConnections)
          {
            ActiveConnectorFrom = rootNode.dataPlug;
            activeCon = destinationNode.dataSocket;
          }
        }
        else if (activeCon != null && ActiveConnectorFrom.node.Is<GlyphRerouteNode>())
        {
          GlyphRerouteNode rootNode = ActiveConnectorFrom.node.As<GlyphRerouteNode>();
          if (!rootNode.hasExecutionConnections)
          {
            if (activeCon.Is<GlyphDataPlug>())
            {
              ActiveConnectorFrom = rootNode.dataSocket;
            }
            else if (activeCon.Is<GlyphDataSocket>())
            {
              ActiveConnectorFrom = rootNode.dataPlug;
            }
          }

          if (!rootNode.hasDataConnections)
          {
            if (activeCon.Is<GlyphExecutionPlug>())
            {
              ActiveConnectorFrom = rootNode.execSocket;
            }
            else if (activeCon.Is<GlyphExecutionSocket>())
            {
              ActiveConnectorFrom = rootNode.execPlug;
            }
          }
        }
        else if (onNode.Is<GlyphRerouteNode>())
        {
          // Onto a reroute from an ordinary connector: the hit-tested connector is ignored and the
          // reroute end is chosen from the origin's kind. A reroute already carrying the other
          // kind leaves it null, which rejects the link.
          activeCon = null;
          GlyphRerouteNode node = onNode.As<GlyphRerouteNode>();
          if (!node.hasExecutionConnections)
          {
            if (ActiveConnectorFrom.Is<GlyphDataPlug>())
            {
              activeCon = node.dataSocket;
            }
            else if (ActiveConnectorFrom.Is<GlyphDataSocket>())
            {
              activeCon = node.dataPlug;
            }
          }
          if (!node.hasDataConnections)
          {
            if (ActiveConnectorFrom.Is<GlyphExecutionPlug>())
            {
              activeCon = node.execSocket;
            }
            else if (ActiveConnectorFrom.Is<GlyphExecutionSocket>())
            {
              activeCon = node.execPlug;
            }
          }
        }
      }

      return activeCon;
    }

    /// <summary>
    /// Linear scan that returns the first connector whose zoomRect holds the node-relative mouse
    /// point, or null when none does.
    /// </summary>
    private GlyphConnector ActivateConnector<T>(IEnumerable<T> connections, Vector2 mousePos) where T : GlyphConnector
    {
      foreach (T connection in connections)
      {
        GlyphConnector con = connection;
        if (con.zoomRect.Contains(mousePos))
        {
          return con;
        }
      }

      return null;
    }

    /// <summary>
    /// Validates the pair from ActiveConnectorFrom to the connector under the mouse on onNode. With
    /// testOnly it only reports validity, as used during drags for the tooltip; otherwise it links
    /// the pair.
    /// </summary>
    private bool TryConnectNode(GlyphNode onNode, bool testOnly = false)
    {
      bool result = false;
      // Linking a node to itself is refused outright, so the result stays false.
      if (ActiveConnectorFrom.node != onNode)
      {
        ActiveConnectorTo = FindActiveConnector(onNode);
        if (ActiveConnectorTo != null)
        {
          // Execution links work from either end: socket to plug or plug to socket, with no type
          // check.
          if (ActiveConnectorFrom.Is<GlyphExecutionSocket>() && ActiveConnectorTo.Is<GlyphExecutionPlug>() ||
              ActiveConnectorFrom.Is<GlyphExecutionPlug>() && ActiveConnectorTo.Is<GlyphExecutionSocket>())
          {
            if (testOnly)
            {
              result = true;
            }
            else
            {
              Connect(ActiveConnectorFrom, ActiveConnectorTo);
              result = true;
            }
          }
          else if (ActiveConnectorFrom.Is<GlyphDataSocket>() && ActiveConnectorTo.Is<GlyphDataPlug>())
          {
            var s = ActiveConnectorFrom.As<GlyphDataSocket>();
            var p = ActiveConnectorTo.As<GlyphDataPlug>();
            if (s.CanConnect(p))
            {
              if (testOnly)
              {
                result = true;
              }
              else
              {
                Connect(s, p);
                result = true;
              }
            }
          }
          else if (ActiveConnectorFrom.Is<GlyphDataPlug>() && ActiveConnectorTo.Is<GlyphDataSocket>())
          {
            var p = ActiveConnectorFrom.As<GlyphDataPlug>();
            var s = ActiveConnectorTo.As<GlyphDataSocket>();
            if (p.CanConnect(s))
            {
              if (testOnly)
              {
                result = true;
              }
              else
              {
                Connect(p, s);
                result = true;
              }
            }
          }
        }
      }

      // ActiveConnectorTo only lives for the duration of this call and is cleared even when no
      // link was made.
      ActiveConnectorTo = null;
      return result;
    }
    #endregion

    #region Editor Functions
    /// <summary>
    /// Links two connectors in either order. An execution plug holds one socket and a socket lists
    /// many plugs; a data plug lists many sockets and a data socket holds one plug. The single-link
    /// end is detached from its old partner first.
    /// </summary>
    public static void Connect(GlyphConnector a, GlyphConnector b)
    {
      try
      {
        // The undo record is taken on a's behaviour before any list changes, so one undo step
        // reverses the whole relink.
        Undo.RecordObject(a.graph.behaviour, "Connect Node");
        if (a.Is<GlyphExecutionPlug>())
        {
          // When the plug's isItemActive is set, it is removed from its current socket's plug list
          // before the reassignment, so the old socket does not keep a stale entry.
          if (a.isItemActive) a.As<GlyphExecutionPlug>().socket.plugs.Remove((GlyphExecutionPlug)a);
          a.As<GlyphExecutionPlug>().socket = (GlyphExecutionSocket)b;
          b.As<GlyphExecutionSocket>().plugs.Add((GlyphExecutionPlug)a);
        }
        else if (a.Is<GlyphExecutionSocket>())
        {
          // Mirror of the plug-first case with the arguments swapped: b is the execution plug
          // here.
          if (b.isItemActive) b.As<GlyphExecutionPlug>().socket.plugs.Remove((GlyphExecutionPlug)b);
          b.As<GlyphExecutionPlug>().socket = (GlyphExecutionSocket)a;
          a.As<GlyphExecutionSocket>().plugs.Add((GlyphExecutionPlug)b);
        }
        else if (a.Is<GlyphDataPlug>())
        {
          // A data socket accepts one plug, so it leaves its previous plug's socket list before
          // joining this one.
          if (b.isItemActive) b.As<GlyphDataSocket>().plug.sockets.Remove((GlyphDataSocket)b);
          a.As<GlyphDataPlug>().sockets.Add((GlyphDataSocket)b);
          b.As<GlyphDataSocket>().plug = (GlyphDataPlug)a;
        }
        else if (a.Is<GlyphDataSocket>())
        {
          if (a.isItemActive) a.As<GlyphDataSocket>().plug.sockets.Remove((GlyphDataSocket)a);
          b.As<GlyphDataPlug>().sockets.Add((GlyphDataSocket)a);
          a.As<GlyphDataSocket>().plug = (GlyphDataPlug)b;
        }

        // Reroute nodes reorient after any new link so their wire tangents follow the new partner.
        if (a.node.Is<GlyphRerouteNode>())
          a.node.As<GlyphRerouteNode>().UpdatePointingDirection();

        if (b.node.Is<GlyphRerouteNode>())
          b.node.As<GlyphRerouteNode>().UpdatePointingDirection();

        a.node.wasConnected = true;
        b.node.wasConnected = true;
      }
      catch
      {
        throw;
      }
    }

    /// <summary>
    /// Update the element plug of a glyphArrayGetElementMode by its variable is connected to
    /// </summary>
    /// <param name="node"></param>
    public static void UpdateArrayNodeElementPlug(GlyphNode node)
    {
      // Expects the node's first data socket to be linked, because the first data plug's type is
      // copied from dataSockets[0].plug.
      if (node != null)
      {
        if (node.Is<GlyphArrayGetElementAtIndex>())
        {
          GlyphArrayGetElementAtIndex arrayNode = node.As<GlyphArrayGetElementAtIndex>();
          if (arrayNode != null)
          {
            arrayNode.dataPlugs[0].type = arrayNode.dataSockets[0].plug.type;
          }
        }
      }
    }

    /// <summary>
    /// Reset the element plug of glyphArrayGetElemntPlug to object
    /// </summary>
    /// <param name="node"></param>
    public static void ResetArrayNodeElementPlug(GlyphNode node)
    {
      if (node != null)
      {
        if (node.Is<GlyphArrayGetElementAtIndex>())
        {
          GlyphArrayGetElementAtIndex arrayNode = node.As<GlyphArrayGetElementAtIndex>();
          if (arrayNode != null)
          {
            // Returning to typeof(object) undoes the narrowing done by UpdateArrayNodeElementPlug.
            arrayNode.dataPlugs[0].type = typeof(object);
          }
        }
      }
    }

    /// <summary>
    /// Links a freshly created node to the connector a drag began from, choosing the counterpart on
    /// the new node: the first candidate, unless a later one has hasPriority.
    /// </summary>
    public void ConnectToNewlyCreatedNode(GlyphNode newNode, GlyphConnector fromConn)
    {
      if (fromConn.Is<GlyphExecutionPlug>())
      {
        GlyphExecutionPlug socketPlug = fromConn.As<GlyphExecutionPlug>();
        // An execution plug goes to the new node's first execution socket; a node without sockets
        // is left unlinked.
        if (newNode.executionSockets.Count > 0)
        {
          Connect(socketPlug, newNode.executionSockets[0]);
        }
      }
      else if (fromConn.Is<GlyphExecutionSocket>())
      {
        GlyphExecutionSocket socket = fromConn.As<GlyphExecutionSocket>();
        GlyphExecutionPlug plugPriority = null;
        for (int i = 0; i < newNode.executionPlugs.Count; i++)
        {
          // The first plug is kept as the fallback, and the loop stops at the first plug marked
          // hasPriority.
          if (plugPriority == null) plugPriority = newNode.executionPlugs[i];
          if (newNode.executionPlugs[i].hasPriority)
          {
            plugPriority = newNode.executionPlugs[i];
            break;
          }
        }
        Connect(socket, plugPriority);
      }
      else if (fromConn.Is<GlyphDataPlug>())
      {
        GlyphDataPlug plug = fromConn.As<GlyphDataPlug>();
        GlyphDataSocket socketPriority = null;
        for (int i = 0; i < newNode.dataSockets.Count; i++)
        {
          // Incompatible sockets are skipped before the fallback is chosen. If none can take the
          // plug, socketPriority stays null and no link is made.
          if (!newNode.dataSockets[i].CanConnect(plug)) continue;
          if (socketPriority == null) socketPriority = newNode.dataSockets[i];
          if (newNode.dataSockets[i].hasPriority)
          {
            socketPriority = newNode.dataSockets[i];
            break;
          }
        }
        if (socketPriority != null) Connect(plug, socketPriority);
      }
      else if (fromConn.Is<GlyphDataSocket>())
      {
        GlyphDataSocket socket = fromConn.As<GlyphDataSocket>();
        GlyphDataPlug plugPriority = null;
        for (int i = 0; i < newNode.dataPlugs.Count; i++)
        {
          // Same selection as above for a data socket: the first compatible plug, or the first
          // compatible one marked hasPriority.
          if (!newNode.dataPlugs[i].CanConnect(socket)) continue;
          if (plugPriority == null) plugPriority = newNode.dataPlugs[i];
          if (newNode.dataPlugs[i].hasPriority)
          {
            plugPriority = newNode.dataPlugs[i];
            break;
          }
        }
        if (plugPriority != null) Connect(socket, plugPriority);
      }
    }

    #region Culling
    private bool IsNodeVisible(GlyphNode node)
    {
      // A squared size above 1,000,000 (a size over 1000 units) counts as always visible. Such a
      // node could span the window with all four corners outside it.
      if (node.itemSize.sqrMagnitude > 1000000f)
      {
        return true;
      }

      // Adding the window's screen position moves the graph-local corners into the same screen
      // space as position, so Contains can test them. A node counts as visible when any corner is
      // inside.
      Vector2 bl = position.position + node.zoomPos;
      Vector2 br = position.position + new Vector2(node.zoomRect.xMax, node.zoomPos.y);
      Vector2 tl = position.position + new Vector2(node.zoomPos.x, node.zoomRect.yMax);
      Vector2 tr = position.position + node.zoomRect.max;
      if (position.Contains(bl) || position.Contains(br) || position.Contains(tl) || position.Contains(tr))
      {
        return true;
      }

      return false;
    }

    private bool IsConnectionVisible(GlyphConnector A, GlyphConnector B)
    {
      // Visible when either endpoint or the midpoint is on screen. A long wire whose three sample
      // points are all off screen is skipped even if it crosses the view.
      Vector2 a = A.node.zoomPos + A.zoomRect.center;
      Vector2 b = B.node.zoomPos + B.zoomRect.center;
      Vector2 m = a + (b - a) * 0.5f;
      return IsPointVisible(a) || IsPointVisible(b) || IsPointVisible(m);
    }

    private bool IsPointVisible(Vector2 point)
    {
      Rect r = position;
      return r.Contains(position.position + point);
    }
    #endregion

    #region Graph Functions
    private void ScrollGraph(Vector2 delta)
    {
      // The delta is scaled by the graph's scrollSpeed, so a 10-pixel drag pans 25 units at
      // minimum zoom and 10 at maximum.
      Scroll += delta * currentGraph.scrollSpeed;
    }

    private void ZoomGraph(float delta)
    {
      // Each unit of delta changes zoom by 0.05; a scroll wheel delta.y of -3 zooms in by 0.15.
      // The setter clamps to 0.4..1.0.
      Zoom += delta * ZoomSpeed;
      // Snaps values within float tolerance of MaxZoom exactly to 1, so repeated small steps
      // settle on the full-size view.
      if (Mathf.Approximately(MaxZoom, Zoom))
      {
        Zoom = MaxZoom;
      }
    }
    #endregion

    #region Accessors
    /// <summary>
    /// Null whenever no behaviour is selected or it is blocked. Most drawing and input paths check
    /// this before touching the graph.
    /// </summary>
    public GlyphGraph currentGraph { get { return behaviour == null ? null : behaviour.currentGraph; } }

    public GlyphBehaviour behaviour { get { return _behaviour; } set { _behaviour = value; } }

    /// <summary>
    /// ActiveConnectorFrom is non-null from a press on a connector until the next mouse up, and
    /// marks a connection drag.
    /// </summary>
    public bool IsConnectorFromActive { get { return ActiveConnectorFrom != null; } }
    public bool IsConnectorToActive { get { return ActiveConnectorTo != null; } }
    public GlyphConnector ActiveConnectorFrom { get; set; }
    public GlyphConnector ActiveConnectorTo { get; set; }


    public Vector2 Scroll {
      get { return currentGraph == null ? Vector2.zero : currentGraph.scroll; }
      set
      {
        if (currentGraph != null)
          currentGraph.scroll = new Vector2(Mathf.RoundToInt(value.x), Mathf.RoundToInt(value.y));
      }
    }

    public float Zoom {
      get { return currentGraph == null ? 1f : currentGraph.zoom; }
      set
      {
        if (currentGraph != null)
        {
          // The clamped value is stored first so the Zoom getter below reads it. Example: zoom 0.7
          // gives (0.7 - 0.4) * 1.667 = 0.5, and scrollSpeed lerps to 1.75.
          currentGraph.zoom = Mathf.Clamp(value, MinZoom, MaxZoom);
          currentGraph.scrollSpeed = Mathf.Lerp(MaxScrollSpeed, MinScrollSpeed, (Zoom - MinZoom) * OneOverZoomDenominator);
        }
      }
    }

    public Vector2 GetBackgroundScroll {
      // Texture coordinates for the grid, one repeat per 128 units. x is negated so the grid
      // follows content; y is not, because texture coordinates grow upward while GUI y grows
      // downward.
      get { return new Vector2(-Scroll.x, Scroll.y) * InverseBackgroundScale; }
    }

    public float InverseBackgroundScale {
      get { return 1f / 128f; }
    }

    /// <summary>
    /// Variable ids ordered by type name and then by name. The panel indexes behaviour.variables
    /// through it, and it is rebuilt whenever its count differs from the behaviour's.
    /// </summary>
    private List<InspectorVarInfo> sortedVarNameList = new List<InspectorVarInfo>();
    public List<InspectorVarInfo> SortedVarNameList { get { return sortedVarNameList; } }
    #endregion
    #endregion

    #region Graph GUI
    private void DrawBehaviourPanel(Rect rect, GlyphBehaviour behaviour)
    {
      // Editing controls are disabled in play mode. The panel still draws there, so values can be
      // inspected.
      bool isEditActive = !Application.isPlaying;
      rect.position = Vector2.zero;
      GUILayout.BeginArea(rect, GlyphEditorUtility.UIPanelStyle);
      behaviourPanelScrollPos = EditorGUILayout.BeginScrollView(behaviourPanelScrollPos);
      GUILayout.Space(15f);
      if (behaviour != null)
      {
        // A count mismatch is the only sign checked for an out-of-date list; renaming a variable
        // without changing the count does not trigger a rebuild here.
        if (SortedVarNameList.Count != behaviour.variables.Count) UpdateSortedVarNameList(behaviour);
        if (DisplayVariableFoldout(behaviour, isEditActive))
        {
          GUI.enabled = isEditActive;
          GUILayout.Space(5f);

          for (int i = 0; i < SortedVarNameList.Count; i++)
          {
            // Values are looked up by the id stored in the sorted entry, so display order does not
            // depend on the dictionary's order.
            GlyphVariable var = behaviour.variables[SortedVarNameList[i].id];

            // color whole window
            GUI.color = var.color;

            EditorGUILayout.BeginHorizontal(GlyphEditorUtility.InspectorVarBox);
            GUI.color = Color.white;
            renameRect = EditorGUILayout.BeginVertical();
            GUILayout.Space(5f);

            if (DisplayVariableHeader(behaviour, var))
            {
              // The layout rect is group- and scroll-relative. Adding the window, panel and scroll
              // positions gives the screen position the popup needs.
              renameRect.position = position.position + inspectorGroupRect.position + behaviourPanelScrollPos + renameRect.position;
              renameRect.y += 4f;
              PopupWindow.Show(new Rect(Event.current.mousePosition, Vector2.zero), new GlyphEditorContextRename(var, i, renameRect));
              // The loop stops once a popup is shown, so no further rows are drawn in this pass.
              break;
            }

            GUILayout.Space(6f);
            // Bright variable colours (grayscale above 0.5) get the dark label colour and dark
            // colours get the light one, so text stays readable on the box tint.
            bool useDark = var.color.grayscale > 0.5f;
            Color c = useDark ? GlyphEditorUtility.ColorInspectorLabelDark : GlyphEditorUtility.ColorInspectorLabelLight;
            GUI.color = c;
            GUILayout.Box(GUIContent.none, GlyphEditorUtility.UtilitySquare, GUILayout.Height(1f));
            GUI.color = Color.white;
            GUILayout.Space(6f);

            if (var.IsArray)
            {
              DisplayArrayHeader(behaviour, var, useDark, c);
            }
            else
            {
              // Only arrays have a foldout. Plain variables are forced expanded so their value
              // field always shows.
              var.IsExpanded = true;
            }

            if (var.IsExpanded)
            {
              GlyphGUI.OnInspectorGUI(behaviour, var);
            }

            GUILayout.Space(3f);
            EditorGUILayout.EndVertical();
            EditorGUILayout.EndHorizontal();
          }

          GUI.enabled = true;
        }

        GUILayout.Space(10f);
        GUI.color = Color.grey;
        GUILayout.Box(GUIContent.none, GlyphEditorUtility.UtilitySquare, GUILayout.Height(2f));
        GUI.color = Color.white;
        GUILayout.Space(15f);
      }

      if (behaviour != null && behaviour.graphList != null)
      {
        if (DisplayNodeFoldout(behaviour, isEditActive))
        {
          GUILayout.Space(6f);
          for (int i = 0; i < behaviour.graphList.Count; i++)
          {
            GlyphGraph graph = behaviour.graphList[i];
            string graphName = graph.name;
            // The active tab's row is tinted yellow and the others light grey; a graph with errors
            // is red regardless.
            Color c = behaviour.tabIndex == i ? new Color(1f, 0.8f, 0f) : new Color(0.8f, 0.8f, 0.8f);
            if (graph.hasError)
            {
              c = Color.red;
            }

            GUI.color = c;
            EditorGUILayout.BeginVertical(GlyphEditorUtility.InspectorVarBox);
            GUI.color = Color.white;
            GUILayout.Space(4f);
            renameRect = EditorGUILayout.BeginHorizontal();
            // isItemActive controls whether the graph gets a tab in EditorTabsBar; hidden graphs
            // stay listed here.
            graph.isItemActive = GlyphGUI.InspectorToogle(graph.isItemActive, GlyphEditorUtility.VisToggle);
            if (graph.isFunction)
            {
              EditorGUI.BeginChangeCheck();
              bool toogle = GlyphGUI.InspectorToogle(graph.graphFunction.IsPublic, GlyphEditorUtility.PublicToggle);
              if (EditorGUI.EndChangeCheck())
              {
                Undo.RecordObject(behaviour, "Toggle Function Access");
                graph.graphFunction.IsPublic = toogle;
                GlyphEditorUtility.SetDirty(behaviour);
              }
            }

            GUILayout.Space(10f);
            if (GUILayout.Button(graphName, GlyphEditorUtility.UtilitySquareBlank, GUILayout.Height(24f)))
            {
              // Sets tabIndex directly, without the undo record and selection clearing the tab bar
              // performs.
              behaviour.tabIndex = i;
            }
            GUI.enabled = isEditActive;
            GUI.color = GlyphEditorUtility.ColorInspectorLabelDark;
            if (GUILayout.Button(GUIContent.none, GlyphEditorUtility.InspectorMenuBtn, GUILayout.Width(16f), GUILayout.Height(16f)))
            {
              renameRect.position = position.position + inspectorGroupRect.position - behaviourPanelScrollPos + renameRect.position;
              PopupWindow.Show(new Rect(Event.current.mousePosition, Vector2.zero), new GlyphEditorContextRename(graph.eventNode, i, renameRect));
            }
            GUI.color = Color.white;
            GUI.enabled = true;
            EditorGUILayout.EndHorizontal();
            GUILayout.Space(4f);
            EditorGUILayout.EndVertical();
          }
        }
      }
      else
      {
        EditorGUI.BeginDisabledGroup(true);
        EditorGUI.indentLevel++;
        EditorGUILayout.Foldout(false, "Events", GlyphEditorUtility.ContextMenuFolder);
        EditorGUI.indentLevel--;
        EditorGUI.EndDisabledGroup();
      }

      GUILayout.Space(10f);
      EditorGUILayout.EndScrollView();
      GUILayout.EndArea();
      GUI.enabled = true;
    }

    /// <summary>
    /// Rebuilds the list from the data's variables, ordered by type name and then by name. For
    /// example, int "b", float "z" and int "a" become Int32 a, Int32 b, Single z, because Type.Name
    /// gives "Int32" and "Single".
    /// </summary>
    public void UpdateSortedVarNameList(IGlyphVariableData variableData)
    {
      sortedVarNameList.Clear();
      foreach (var kv in variableData.variables)
      {
        sortedVarNameList.Add(new InspectorVarInfo(kv.Key, kv.Value.name, kv.Value.type.Name));
      }
      sortedVarNameList.Sort((A, B) => A.type == B.type ? System.String.Compare(A.name, B.name) : System.String.Compare(A.type, B.type));
    }

    private bool DisplayNodeFoldout(GlyphBehaviour behaviour, bool enabled)
    {
      EditorGUI.indentLevel++;
      EditorGUILayout.BeginHorizontal();
      // The foldout state is stored on the behaviour itself, so it is saved with the component.
      behaviour.nodesExpanded = EditorGUILayout.Foldout(behaviour.nodesExpanded, "Events", GlyphEditorUtility.ContextMenuFolder);
      EditorGUI.indentLevel--;
      GUILayout.FlexibleSpace();
      GUI.enabled = enabled;
      GUI.color = GlyphEditorUtility.ColorAddBtn;
      if (GUILayout.Button(new GUIContent("+", "Create Event"), GlyphEditorUtility.InspectorSquareBtn, GUILayout.Width(20f), GUILayout.Height(18f)))
      {
        GlyphEditorUtility.CreateEventGenericMenu().ShowAsContext();
      }
      GUI.color = Color.white;
      GUILayout.Space(5f);
      GUI.enabled = true;
      EditorGUILayout.EndHorizontal();
      return behaviour.nodesExpanded;
    }

    private bool DisplayVariableFoldout(GlyphBehaviour behaviour, bool enabled)
    {
      EditorGUI.indentLevel++;
      EditorGUILayout.BeginHorizontal();
      EditorGUILayout.LabelField("Variables", GlyphEditorUtility.InspectorVarLabelLight);
      GUILayout.FlexibleSpace();
      GUI.enabled = enabled;
      GUI.color = GlyphEditorUtility.ColorAddBtn;
      if (GUILayout.Button(new GUIContent("+", "Create Variables"), GlyphEditorUtility.InspectorSquareBtn, GUILayout.Width(20f), GUILayout.Height(18f)))
      {
        // Opens or focuses the variable creation window as a utility window.
        GetWindow<GlyphEditorVariableCreation>(true, "Create Variables");
      }
      GUI.color = Color.white;
      GUILayout.Space(5f);
      GUI.enabled = true;
      EditorGUILayout.EndHorizontal();
      EditorGUI.indentLevel--;
      // Returns the behaviour's stored varsExpanded flag; nothing in this method changes it.
      return behaviour.varsExpanded;
    }

    /// <summary>
    /// Draws a variable's public toggle, its name with a readable type name ("[]" added for
    /// arrays), and a menu button. Returns true only on the frame the menu button is clicked.
    /// </summary>
    private bool DisplayVariableHeader(GlyphBehaviour behaviour, GlyphVariable var)
    {
      EditorGUILayout.BeginHorizontal();
      EditorGUI.BeginChangeCheck();
      bool toggle = GlyphGUI.InspectorToogle(var.IsPublic, GlyphEditorUtility.PublicToggle);
      if (EditorGUI.EndChangeCheck())
      {
        Undo.RecordObject(behaviour, "Toggle Variable Access");
        var.IsPublic = toggle;
        GlyphEditorUtility.SetDirty(behaviour);
      }

      bool useDark = var.color.grayscale > 0.5f;
      GUIStyle s = useDark ? GlyphEditorUtility.InspectorVarLabelDark : GlyphEditorUtility.InspectorVarLabelLight;
      Color c = useDark ? GlyphEditorUtility.ColorInspectorLabelDark : GlyphEditorUtility.ColorInspectorLabelLight;
      EditorGUILayout.LabelField(var.name + "  (" + GlyphEditorUtility.GetNiceNameFromType(var.type) + (var.IsArray ? "[])" : ")"), s, GUILayout.ExpandWidth(true));

      GUI.color = c;
      bool menuOpen = GUILayout.Button(GUIContent.none, GlyphEditorUtility.InspectorMenuBtn, GUILayout.Width(16f), GUILayout.Height(16f));
      GUI.color = Color.white;
      EditorGUILayout.EndHorizontal();
      return menuOpen;
    }

    private void DisplayArrayHeader(GlyphBehaviour behaviour, GlyphVariable var, bool useDark, Color c)
    {
      EditorGUILayout.BeginHorizontal();
      GUILayout.Space(5f);
      GUI.color = c;
      var.IsExpanded = EditorGUILayout.Foldout(var.IsExpanded, GUIContent.none, GlyphEditorUtility.ContextMenuFolder);
      GUI.color = Color.white;
      EditorGUI.BeginChangeCheck();
      GUILayout.FlexibleSpace();
      GUIStyle s = useDark ? GlyphEditorUtility.InspectorTextDark : GlyphEditorUtility.InspectorTextLight;
      EditorGUILayout.LabelField("Array Size", s, GUILayout.Width(64f));
      // The array length field sits inside the change check together with the foldout. A size
      // below 1 is raised to 1, so an array always keeps at least one element.
      int newLen = EditorGUILayout.IntField(var.Length, GUILayout.Width(40f));
      if (EditorGUI.EndChangeCheck())
      {
        Undo.RecordObject(behaviour, "Array Size");
        if (newLen < 1) newLen = 1;
        // ResizeArray returns the new value array, which replaces var.Values after the undo record
        // has been taken.
        var.Values = GlyphEditorUtility.ResizeArray(var, newLen);
        GlyphEditorUtility.SetDirty(behaviour);
      }
      EditorGUILayout.EndHorizontal();
    }

    private Vector2 behaviourPanelScrollPos;
    private void DrawBackground(Rect rect)
    {
      rect.position = Vector2.zero;
      // An opaque underlay comes first so the tiled overlay blends over a solid colour; with no
      // graph the overlay is dimmed by tinting.
      GUI.DrawTexture(rect, GlyphEditorUtility.GraphBackgroundUnderlay);
      if (currentGraph == null)
      {
        GUI.color = GlyphEditorUtility.ColorDimGraph;
      }

      // Number of repeats = area size / 128 / zoom. An 860x750 graph area at zoom 1 shows about
      // 6.7 x 5.9 tiles, and twice as many at zoom 0.5.
      Rect backgroundPosition = new Rect(GetBackgroundScroll, rect.size * InverseBackgroundScale / Zoom);
      GUI.DrawTextureWithTexCoords(rect, GlyphEditorUtility.GraphBackgroundOverlay, backgroundPosition);
      GUI.color = Color.white;
    }
    #endregion
    #region Painting Functions
    /// <summary>
    /// Draws every visible wire of the current graph, then the wire being dragged, all inside one
    /// Handles GUI block. Function nodes are skipped, matching DrawNodes.
    /// </summary>
    private void DrawConnections()
    {
      Handles.BeginGUI();
      foreach (var node in currentGraph.nodeList)
      {
        if (node.Is<GlyphNodeFunction>()) continue;
        foreach (var con in node.executionPlugs)
        {
          if (con.socket == null || !IsConnectionVisible(con, con.socket)) continue;
          DrawExecutionConnection(con, con.socket);
        }

        foreach (var conP in node.dataPlugs)
        {
          // A data plug enumerates the sockets it feeds, giving one wire per socket.
          foreach (var conS in conP)
          {
            if (!IsConnectionVisible(conP, conS)) continue;
            DrawDataConnection(conP, conS);
          }
        }
      }

      if (IsConnectorFromActive)
      {
        Color drawActiveColor = GlyphEditorUtility.ColorExecutionAlpha;
        if (ActiveConnectorFrom.Is<GlyphDataPlug>() || ActiveConnectorFrom.Is<GlyphDataSocket>())
        {
          drawActiveColor = GlyphEditorUtility.GetVariableColor(ActiveConnectorFrom.type);
        }
        // A drag from a plug runs from the connector to the mouse, and a drag from a socket from
        // the mouse to the connector, so the curve always bends left to right.
        if (ActiveConnectorFrom.IsSubclassOf<GlyphPlug>())
        {
          DrawConnection(ActiveConnectorFrom.node.zoomPos + ActiveConnectorFrom.zoomRect.center,
              GlyphEditorEvent.mousePosition, drawActiveColor, 6);
        }
        else
        {
          DrawConnection(GlyphEditorEvent.mousePosition,
              ActiveConnectorFrom.node.zoomPos + ActiveConnectorFrom.zoomRect.center, drawActiveColor, 6);
        }
      }
      Handles.EndGUI();
    }

    /// <summary>
    /// Draws a horizontal-tangent bezier. The tangent length is max(60, |dx| / 2) scaled by zoom in
    /// both branches. Example: A at x 0, B at x 300 gives 150; B at x -50 gives 60. forward = 1
    /// pushes A's tangent right and B's left.
    /// </summary>
    private void DrawConnection(Vector2 A, Vector2 B, Color color, float width, int forward = 1)
    {
      Vector2 dirVec = B - A;
      Vector2 tangentA = A;
      Vector2 tangentB = B;

      if (B.x > A.x)
      {
        float magnitude = Mathf.Max(60f, dirVec.x * 0.5f) * Zoom;
        tangentA += Vector2.right * forward * magnitude;
        tangentB += Vector2.right * -forward * magnitude;
      }
      else
      {
        // Here dx is zero or negative. Negating Min(-60, dx/2) gives the same positive length as
        // the first branch, e.g. dx -400 gives 200.
        float magnitude = -Mathf.Min(-60f, dirVec.x * 0.5f) * Zoom;
        tangentA += Vector2.right * forward * magnitude;
        tangentB += Vector2.right * -forward * magnitude;
      }
      Handles.DrawBezier((Vector3)A, (Vector3)B, (Vector3)tangentA, (Vector3)tangentB, color, null, width * Zoom);
    }

    private void DrawExecutionConnection(GlyphExecutionPlug plug, GlyphExecutionSocket socket, int forward = 1)
    {
      int plugForward = 1;
      int socketForward = -1;
      // A reroute pointing left flips that end's tangent, so the wire leaves and enters it from
      // the left.
      if (plug.node.Is<GlyphRerouteNode>() && plug.node.As<GlyphRerouteNode>().IsPointingLeft) plugForward = -1;
      if (socket.node.Is<GlyphRerouteNode>() && socket.node.As<GlyphRerouteNode>().IsPointingLeft) socketForward = 1;

      Vector2 a = plug.node.zoomPos + plug.zoomRect.center;
      Vector2 b = socket.node.zoomPos + socket.zoomRect.center;

      Vector2 dirVec = b - a;

      Vector2 tangentA = a;
      Vector2 tangentB = b;

      if (b.x > a.x)
      {
        float magnitude = Mathf.Max(60f, dirVec.x * 0.5f) * Zoom;
        tangentA += Vector2.right * plugForward * magnitude;
        tangentB += Vector2.right * socketForward * magnitude;
      }
      else
      {
        float magnitude = -Mathf.Min(-60f, dirVec.x * 0.5f) * Zoom;
        tangentA += Vector2.right * plugForward * magnitude;
        tangentB += Vector2.right * socketForward * magnitude;
      }


      // An executed plug is drawn thick in the executed colour. The Update easing then pulls its
      // colour and width back over following frames.
      if (plug.hasExecuted)
      {
        plug.itemColor = GlyphEditorUtility.ColorExecutedConnection;
        plug.conWidth = 9.0f;
      }
      // The socket takes the plug's colour so its icon matches the wire feeding it.
      socket.itemColor = plug.itemColor;
      Handles.DrawBezier((Vector3)a, (Vector3)b, (Vector3)tangentA, (Vector3)tangentB, plug.itemColor, null, plug.conWidth * Zoom);
    }

    private void DrawDataConnection(GlyphDataPlug plug, GlyphDataSocket socket, int forward = 1)
    {
      int plugForward = 1;
      int socketForward = -1;
      if (plug.node.Is<GlyphRerouteNode>() && plug.node.As<GlyphRerouteNode>().IsPointingLeft) plugForward = -1;
      if (socket.node.Is<GlyphRerouteNode>() && socket.node.As<GlyphRerouteNode>().IsPointingLeft) socketForward = 1;

      Vector2 a = plug.node.zoomPos + plug.zoomRect.center;
      Vector2 b = socket.node.zoomPos + socket.zoomRect.center;

      Vector2 dirVec = b - a;

      Vector2 tangentA = a;
      Vector2 tangentB = b;

      if (b.x > a.x)
      {
        float magnitude = Mathf.Max(60f, dirVec.x * 0.5f) * Zoom;
        tangentA += Vector2.right * plugForward * magnitude;
        tangentB += Vector2.right * socketForward * magnitude;
      }
      else
      {
        float magnitude = -Mathf.Min(-60f, dirVec.x * 0.5f) * Zoom;
        tangentA += Vector2.right * plugForward * magnitude;
        tangentB += Vector2.right * socketForward * magnitude;
      }

      // Data wires have a fixed width of 3 and are coloured by the plug's type.
      Handles.DrawBezier((Vector3)a, (Vector3)b, (Vector3)tangentA, (Vector3)tangentB, GlyphEditorUtility.GetVariableColor(plug.type), null, 3 * Zoom);
    }

    private void DrawNodes()
    {
      if (currentGraph != null)
      {
        // Shared label styles are resized to the zoom on every pass before any node is drawn. At
        // zoom 0.5 the 14-point texts become 7 and the operator label 20.
        GlyphEditorUtility.NodeLabelStyle.fontSize = Mathf.RoundToInt(14f * Zoom);
        GlyphEditorUtility.EventNodeLabelStyle.fontSize = Mathf.RoundToInt(16f * Zoom);
        GlyphEditorUtility.NodeTextStyle.fontSize = Mathf.RoundToInt(14f * Zoom);
        GlyphEditorUtility.PlugLabelStyle.fontSize = Mathf.RoundToInt(14f * Zoom);
        GlyphEditorUtility.SocketLabelStyle.fontSize = Mathf.RoundToInt(14f * Zoom);
        GlyphEditorUtility.DummyDropList.fontSize = Mathf.RoundToInt(12f * Zoom);
        GlyphEditorUtility.DecisionNodeStyle.fontSize = Mathf.RoundToInt(24f * Zoom);
        GlyphEditorUtility.NodeErrorLabel.fontSize = Mathf.RoundToInt(16f * Zoom);
        GlyphEditorUtility.OperatorLabelStyle.fontSize = Mathf.RoundToInt(40f * Zoom);

        // Nodes draw in list order, so later nodes sit on top. FindOnNode searches from the end
        // for the same reason, and OnMouseUp moves a clicked node to the end.
        foreach (GlyphNode node in currentGraph.nodeList)
        {
          if (node.Is<GlyphNodeFunction>()) continue;
          if (IsNodeVisible(node)) DrawNode(node);
        }
      }
    }

    private void DrawNode(GlyphNode node)
    {
      GUI.color = node.itemColor;
      // The group makes the node's zoomRect the origin for everything GlyphGUI draws, which is why
      // connector rects are stored node-relative.
      GUI.BeginGroup(node.zoomRect);
      GlyphGUI.OnGUI(this, node);
      GUI.EndGroup();
      GUI.color = Color.white;

      if (node.showComment)
      {
        var p = node.itemRect;
        p.position = node.zoomPos;
        // The comment box is sized to its text plus 2 pixels, is at least 100 wide, and sits 2
        // pixels below the node.
        p.size = GlyphEditorUtility.CommentBoxStyle.CalcSize(new GUIContent(node.comment)) + new Vector2(2f, 0f);
        p.width = Mathf.Max(p.width, 100f);
        p.y = node.zoomRect.yMax + 2f;
        GUI.color = Color.grey;
        node.comment = EditorGUI.TextArea(p, node.comment, GlyphEditorUtility.CommentBoxStyle);
        GUI.color = Color.white;
      }

      if (node.hasError || node.hasWarning)
      {
        var errorRect = node.zoomRect;
        // Badges are 32 x zoom squares above the node. The error row goes first, and errorRect is
        // moved up one more row, so a node with both shows the warning 64 x zoom above the node at
        // zoom 1.
        errorRect.y -= 32f * node.graph.zoom;
        errorRect.width = 32f * node.graph.zoom;
        errorRect.height = 32f * node.graph.zoom;
        if (node.hasError)
        {
          GUI.DrawTexture(errorRect, GlyphEditorUtility.NodeError);
          errorRect.x += 34 * node.graph.zoom;
          errorRect.width = 100 * node.graph.zoom;
          GUI.contentColor = Color.red;
          GUI.Label(errorRect, "Error", GlyphEditorUtility.NodeErrorLabel);
          GUI.contentColor = Color.white;
          errorRect.y -= 32f * node.graph.zoom;
        }
        if (node.hasWarning)
        {
          errorRect.x = node.zoomRect.x;
          errorRect.width = 32f * node.graph.zoom;
          GUI.DrawTexture(errorRect, GlyphEditorUtility.NodeWarning);
          errorRect.x += 34 * node.graph.zoom;
          errorRect.width = 100 * node.graph.zoom;
          GUI.contentColor = Color.yellow;
          GUI.Label(errorRect, "Warning", GlyphEditorUtility.NodeErrorLabel);
          GUI.contentColor = Color.white;
        }
      }
    }
    private void DrawRegions()
    {
      if (currentGraph != null)
      {
        // Removal waits until after the loop because changing a List while a foreach enumerates it
        // throws. Only the first region reported for removal in a pass is removed.
        GlyphRegionInfo regionToBeRemoved = null;
        foreach (var region in currentGraph.regionList)
        {
          regionToBeRemoved = GlyphGUI.DrawRegionBox(region, currentGraph);
          if (regionToBeRemoved != null)
          {
            break;
          }
        }

        if (regionToBeRemoved != null)
        {
          currentGraph.regionList.Remove(regionToBeRemoved);
        }
      }
    }

    private void DrawGraphLogo(Rect rect)
    {
      // A 128x128 logo in the bottom-left corner of the graph area, fainter (alpha 0.125) when
      // there is no graph.
      rect.x = 0;
      rect.y = rect.height - 128;
      rect.size = new Vector2(128, 128);
      if (currentGraph == null)
      {
        GUI.color = new Color(1f, 1f, 1f, 0.125f);
      }
      else
      {
        GUI.color = new Color(1f, 1f, 1f, 0.3f);
      }
      GUI.DrawTexture(rect, GlyphEditorUtility.GlyphHammerLogo);

      GUI.color = Color.white;
      // The version text starts 30 pixels left of the logo's right edge and 32 above its bottom.
      rect.x = rect.xMax - 30;
      rect.y = rect.yMax - 32;
      rect.size = new Vector2(300f, 25f);
      string t = " [2018.02.20]";
      if (GlyphLicUtility.trl) t += "-[" + GlyphLicUtility.trlRem + " trial days]";
      GUI.Label(rect, t, GlyphEditorUtility.GraphLabelStyle_l);
    }

    private void DrawGraphLabel(Rect rect, GlyphBehaviour glyphBehaviour)
    {
      rect.x = 0;
      rect.y = rect.height - 48;
      rect.width -= 10;
      rect.height = 48;
      string str = "No Glyph-Object Selected";
      // Prefab takes precedence over Disabled, so an inactive prefab is still labelled "(Prefab)".
      if (currentGraph != null)
      {
        if (GlyphGraphUtility.IsPrefab(glyphBehaviour))
        {
          str = "(Prefab) " + glyphBehaviour.name + "." + currentGraph.name;
        }
        else if (glyphBehaviour.gameObject.activeInHierarchy)
        {
          str = glyphBehaviour.name + "." + currentGraph.name;
        }
        else
        {
          str = "(Disabled) " + glyphBehaviour.name + "." + currentGraph.name;
        }
      }
      EditorGUI.LabelField(rect, str, GlyphEditorUtility.GraphLabelStyle);
      if (Application.isPlaying)
      {
        EditorGUI.LabelField(new Rect(10f, 10f, 200f, 50f), "PlayMode", GlyphEditorUtility.GraphLabelLargeStyle);
      }
    }

    private void DrawConnectionToolTip()
    {
      if (showConnectionToolTip)
      {
        string txt = "";
        Color c = Color.white;
        txt = isValidCon ? " [OK] " : " [---] ";
        if (isValidCon) c = Color.green;
        // The box sits 10 pixels right of the cursor and 17 above it, roughly centred on the
        // cursor line, and is 50x36.
        Vector2 cent = GlyphEditorEvent.mousePosition;
        cent.x += 10f;
        cent.y -= 17f;
        Rect rr = new Rect(cent, new Vector2(50, 36));
        GUI.contentColor = c;
        GUI.Box(rr, txt, GlyphEditorUtility.ConnTooltipStyle);
        GUI.contentColor = Color.white;
      }
    }
    /// <summary>
    /// A minimal custom button. A left press inside the rect takes hotControl and uses the event;
    /// the matching release inside the rect returns true. imageActive reports whether this control
    /// is still held.
    /// </summary>
    private bool GraphBtn(Rect rect, out bool imageActive)
    {
      int controlID = GUIUtility.GetControlID(FocusType.Passive);
      EventType type = Event.current.GetTypeForControl(controlID);
      switch (type)
      {
        case EventType.MouseDown:
          if (Event.current.button == MouseButton.LEFT && rect.Contains(Event.current.mousePosition))
          {
            GUIUtility.hotControl = controlID;
            Event.current.Use();
          }
          break;
        case EventType.MouseUp:
          // hotControl is released on any mouse up, even outside the rect, so a drag off the
          // button cancels it without a click.
          if (GUIUtility.hotControl == controlID)
          {
            GUIUtility.hotControl = 0;
          }
          if (Event.current.button == MouseButton.LEFT && rect.Contains(Event.current.mousePosition))
          {
            imageActive = false;
            Event.current.Use();
            return true;
          }
          break;
      }
      imageActive = GUIUtility.hotControl == controlID;
      return false;
    }

    private void GraphBtnImage(Rect rect, GUIStyle style, bool imageActive)
    {
      // Draws the style's active or normal background texture directly, with no text or layout.
      GUI.DrawTexture(rect, imageActive ? style.active.background : style.normal.background);
    }
    #endregion

    #region Input
    /// <summary>
    /// The node under the mouse. Set by FindOnNode, kept from mouse down through drags so a drag
    /// can select it, and cleared on left mouse up.
    /// </summary>
    GlyphNode onNode;
    void FindOnNode()
    {
      onNode = null;
      // Searches from the end of the list, the last-drawn and topmost node, so overlapping nodes
      // resolve to the one on top.
      for (int i = currentGraph.nodeList.Count - 1; i >= 0; i--)
      {
        if (currentGraph.nodeList[i].zoomRect.Contains(GlyphEditorEvent.mousePosition))
        {
          onNode = currentGraph.nodeList[i];
          break;
        }
      }
    }
    public void OnMouseDown()
    {
      // Only a plain left press in edit mode, with this window focused, starts a connection, a
      // node move or a rubber band.
      if (!Application.isPlaying && focusedWindow == this && !GlyphEditorEvent.control && !GlyphEditorEvent.alt && GlyphEditorEvent.button == MouseButton.LEFT)
      {
        // Clearing keyboard focus ends any text edit on a node, so the following drag does not
        // type into it.
        GUI.FocusControl("");
        FindOnNode();
        if (onNode != null)
        {
          if (onNode.zoomRect.Contains(GlyphEditorEvent.mousePosition))
          {
            // A press on a connector starts a wire drag; a press on the node body arms node moving
            // instead.
            ActiveConnectorFrom = FindActiveConnector(onNode);
            showConnectionToolTip = IsConnectorFromActive;
            if (IsConnectorFromActive)
            {
              if (onNode.Is<GlyphRerouteNode>())
              {
                GlyphRerouteNode node = onNode.As<GlyphRerouteNode>();
                // Drags from a reroute start at its data plug when it carries no execution, then
                // at its exec plug when it carries no data. With no connections at all, the second
                // assignment wins.
                if (!node.hasExecutionConnections) ActiveConnectorFrom = node.dataPlug;
                if (!node.hasDataConnections) ActiveConnectorFrom = node.execPlug;
              }
            }
            else
            {
              canMoveNodes = true;
            }
          }
        }

        if (!IsConnectorFromActive)
        {
          // A selection rect is started even on a node body. OnMouseUp treats a rect that stayed
          // zero-sized as a click.
          GlyphEditorSelection.BeginSelectionRect(GlyphEditorEvent.mousePosition);
        }
      }
    }

    public void OnMouseUp()
    {
      if (!Application.isPlaying && !GlyphEditorEvent.control && !GlyphEditorEvent.alt)
      {
        if (GlyphEditorEvent.button == MouseButton.LEFT)
        {
          showConnectionToolTip = false;
          // A zero-sized selection rect means the mouse did not sweep an area, so the release is a
          // click on a node or on empty graph.
          if (GlyphEditorSelection.isSelectionRectZero)
          {
            FindOnNode();
            if (onNode != null)
            {
              // Moving the node to the end of the list brings it to the front for both drawing and
              // FindOnNode.
              currentGraph.nodeList.Remove(onNode);
              currentGraph.nodeList.Add(onNode);
              if (IsConnectorFromActive)
              {
                TryConnectNode(onNode);
              }
              else if (!GlyphEditorSelection.Contains(onNode))
              {
                // Shift adds to the selection; without it the clicked node replaces the selection.
                if (!GlyphEditorEvent.current.shift) GlyphEditorSelection.Clear();
                GlyphEditorSelection.Add(onNode);
              }
            }
            else
            {
              if (IsConnectorFromActive)
              {
                // The origin is cleared before the popup opens, and GlyphGraphContextMenu gets the
                // saved connector to work with.
                GlyphConnector from = ActiveConnectorFrom;
                ActiveConnectorFrom = null;
                PopupWindow.Show(new Rect(GlyphEditorEvent.mousePosition, Vector2.zero), new GlyphGraphContextMenu(from, null, true));
              }
              else
              {
                GlyphEditorSelection.Clear();
              }
            }

            if (canMoveNodes)
            {
              // After a move, stub matches are recalculated against the new node positions.
              GlyphStubGraphUtility.RecalculateStubMatches(currentGraph);
              // The positions before the move were recorded when the drag began; this record covers
              // the position clean-up below.
              Undo.RecordObject(behaviour, "Move Nodes");
              GlyphEditorUtility.CleanSelectedNodesPositionValues();
            }
          }
          else
          {
            if (!GlyphEditorEvent.current.shift) GlyphEditorSelection.Clear();
            // With a swept rect, the nodes inside it are selected, added to the existing set when
            // shift is held.
            GlyphEditorSelection.SelectGraphNodesInRect(currentGraph);
          }
          // All move and auto-scroll state resets on left release, which also stops Update from
          // scrolling.
          autoScrolling = canMoveNodes = isMovingNodes = false;
          onNode = null;
        }
        // Cleared on every release, not only left, so no connector drag survives the mouse up.
        ActiveConnectorFrom = null;
      }
    }

    public void OnMouseDrag()
    {
      // Play mode allows only navigation: Alt+left pans, Alt+right zooms by horizontal movement,
      // middle pans.
      if (Application.isPlaying) // PLAY MODE
      {
        if (!GlyphEditorEvent.control)
        {
          if (GlyphEditorEvent.alt)
          {
            switch (GlyphEditorEvent.button)
            {
              case MouseButton.LEFT:
                ScrollGraph(GlyphEditorEvent.delta);
                break;
              case MouseButton.RIGHT:
                ZoomGraph(GlyphEditorEvent.delta.x);
                break;
            }
          }
          else if (GlyphEditorEvent.button == MouseButton.MIDDLE)
          {
            ScrollGraph(GlyphEditorEvent.delta);
          }
        }
      }
      else // EDIT MODE
      {
        if (!GlyphEditorEvent.control)
        {
          if (GlyphEditorEvent.alt)
          {
            switch (GlyphEditorEvent.button)
            {
              case MouseButton.LEFT:
                ScrollGraph(GlyphEditorEvent.delta);
                break;
              case MouseButton.RIGHT:
                ZoomGraph(GlyphEditorEvent.delta.x);
                break;
            }
          }
          else if (IsConnectorFromActive)
          {
            if (GlyphEditorEvent.button == MouseButton.LEFT)
            {
              FindOnNode();
              if (onNode != null)
              {
                // Tests the link without making it, so the tooltip shows [OK] only over a
                // connector that would be accepted on release.
                isValidCon = TryConnectNode(onNode, true);
              }
              else
              {
                isValidCon = false;
              }
            }
          }
          else
          {
            switch (GlyphEditorEvent.button)
            {
              case MouseButton.LEFT:
                // Dragging an unselected node selects it first, as a click would, so the drag
                // moves it.
                if (onNode != null && !isMovingNodes && !GlyphEditorSelection.Contains(onNode))
                {
                  if (!GlyphEditorEvent.shift) GlyphEditorSelection.Clear();
                  GlyphEditorSelection.Add(onNode);
                }
                if (canMoveNodes)
                {
                  lastMousePos = Event.current.mousePosition;
                  // While Update is auto-scrolling, the node offset comes from Update, so nodes
                  // are not moved twice.
                  if (!autoScrolling)
                  {
                    // isMovingNodes is still false on the first moving frame, so the undo record
                    // is taken once, holding the positions before the move.
                    if (!isMovingNodes) Undo.RecordObject(behaviour, "Move Nodes");
                    foreach (GlyphNode node in GlyphEditorSelection.Nodes)
                    {
                      isMovingNodes = true;
                      node.zoomPos += Event.current.delta;
                      if (node.Is<GlyphRerouteNode>()) node.As<GlyphRerouteNode>().UpdatePointingDirection();
                    }
                  }
                }
                else
                {
                  GlyphEditorSelection.ModifySelectionRect(GlyphEditorEvent.mousePosition);
                }
                break;
              case MouseButton.MIDDLE:
                ScrollGraph(GlyphEditorEvent.delta);
                break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Ctrl+C, Ctrl+V and Ctrl+F copy, paste and centre the selection; Delete removes it. Paste
    /// goes to the mouse position.
    /// </summary>
    public void OnKeyUp()
    {
      if (GlyphEditorEvent.control)
      {
        switch (GlyphEditorEvent.keyCode)
        {
          case KeyCode.C:
            GlyphGraphUtility.CopySelectedNodes(currentGraph);
            break;
          case KeyCode.V:
            GlyphGraphUtility.PasteSelectedNodes(currentGraph, GlyphEditorEvent.mousePosition);
            break;
          case KeyCode.F:
            GlyphEditorUtility.CenterSelectedNodesOnGraph();
            break;

        }
      }
      else
      {
        switch (GlyphEditorEvent.keyCode)
        {
          case KeyCode.Delete:
            GlyphGraphUtility.DeleteSelectedNodes(currentGraph);
            break;
        }
      }
    }

    public void OnScrollWheel()
    {
      // Wheel zoom is blocked during a connector drag. The delta is negated, so a negative wheel
      // delta.y zooms in.
      if (!GlyphEditorEvent.control && !GlyphEditorEvent.alt && !IsConnectorFromActive)
      {
        ZoomGraph(-GlyphEditorEvent.delta.y);
      }
    }

    public void OnContextClick()
    {
      if (!Application.isPlaying)
      {
        if (!GlyphEditorEvent.control && !GlyphEditorEvent.alt)
        {
          FindOnNode();
          if (onNode != null)
          {
            // The node menu gets whichever connector is under the cursor, or null when the click
            // is on the node body.
            PopupWindow.Show(new Rect(GlyphEditorEvent.mousePosition, Vector2.zero), new GlyphNodeContextMenu(FindActiveConnector(onNode), onNode));
          }
          else
          {
            PopupWindow.Show(new Rect(GlyphEditorEvent.mousePosition, Vector2.zero), new GlyphGraphContextMenu());
          }
        }
      }
    }

    #endregion

    #region Graph GUI

    public void DeleteTab(int tabIndex)
    {
      // Removal goes through GlyphGraphUtility.Remove, given the graph at tabIndex.
      GlyphGraphUtility.Remove(behaviour, behaviour.graphList[tabIndex]);
    }

    /// <summary>
    /// Draws the tab strip and handles its clicks. Returns the tab index, which changes only on a
    /// left release over a visible tab, and sets GUI.changed then so the caller's change check
    /// fires.
    /// </summary>
    private int EditorTabsBar(Rect rect, int tabIndex, List<GlyphGraph> tabs)
    {
      rect.position = Vector2.zero;
      int controlID = GUIUtility.GetControlID(FocusType.Passive);
      GUI.color = GlyphEditorUtility.ColorInspectorLabelDark;
      GUI.DrawTexture(rect, GlyphEditorUtility.UtilityTexture);
      int padding = 6;
      int barCount = 0;

      if (tabs != null && tabs.Count > 0)
      {
        // Width per tab is the lesser of 180 and width/count - 24, with count including hidden
        // graphs. For a 1000-wide bar with 3 graphs: 309 vs 180, so 180.
        float tabWidth = Mathf.Min(180f, rect.width / tabs.Count - 24f);

        Rect[] tabRect = new Rect[tabs.Count];
        Rect[] editRect = new Rect[tabs.Count];

        for (int i = 0; i < tabRect.Length; i++)
        {
          if (tabs[i].isItemActive)
          {
            tabRect[i] = rect;
            tabRect[i].size = new Vector2(tabWidth, 25);
            tabRect[i].y = rect.height - tabRect[i].height - padding;
            // Only visible graphs take a slot, packed left with 4-pixel gaps: x = 4, 188, 372 for
            // three 180-wide tabs. Hidden graphs keep empty rects.
            tabRect[i].x = tabRect[i].width * barCount + 4 * (barCount + 1);
            editRect[i] = new Rect(tabRect[i].xMax - 16, tabRect[i].y + 3, 16, 16);
            barCount++;
          }
        }

        Rect addRect = rect;
        addRect.width = 20f;
        addRect.height = 20f;
        // The add button follows the last visible tab; with three 180-wide tabs it lands at x 556.
        addRect.x = tabWidth * barCount + 4 * (barCount + 1);
        addRect.y = rect.height - 25 - padding;

        Color c = new Color(0.4f, 0.4f, 0.4f);
        Color s = GlyphEditorUtility.ColorTabsYellow;
        GUI.color = s;
        GUI.DrawTexture(new Rect(0, rect.height - padding, rect.width, padding), GlyphEditorUtility.UtilityTexture);
        GUI.color = Color.white;
        // GetTypeForControl filters events by hotControl, so once a press is captured the release
        // reaches this control even outside the bar.
        switch (Event.current.GetTypeForControl(controlID))
        {
          case EventType.MouseDown:
            if (Event.current.button == MouseButton.LEFT)
            {
              for (int i = 0; i < tabs.Count; i++)
              {
                if (tabs[i].isItemActive && tabRect[i].Contains(Event.current.mousePosition))
                {
                  GUIUtility.hotControl = controlID;
                }
              }
              if (addRect.Contains(Event.current.mousePosition))
              {
                GUIUtility.hotControl = controlID;
              }
              // Any left press in the bar is used up, even on empty space, so it does not fall
              // through to the graph below.
              Event.current.Use();
            }
            break;
          case EventType.MouseUp:
            if (GUIUtility.hotControl == controlID)
            {
              GUIUtility.hotControl = 0;
            }
            if (Event.current.button == MouseButton.LEFT)
            {
              for (int i = 0; i < tabs.Count; i++)
              {
                if (tabs[i].isItemActive)
                {
                  if (tabRect[i].Contains(Event.current.mousePosition))
                  {
                    tabIndex = i;
                    GUI.changed = true;
                  }
                  // A release over a tab's 16x16 corner icon opens the rename popup for that
                  // graph's event node. It also selects the tab, since the icon lies inside the
                  // tab rect.
                  if (editRect[i].Contains(Event.current.mousePosition))
                  {
                    renameRect = tabRect[i];
                    renameRect.width += 8;
                    renameRect.position += position.position;
                    renameRect.x -= 4;
                    renameRect.y += 4;
                    PopupWindow.Show(new Rect(Event.current.mousePosition, Vector2.zero), new GlyphEditorContextRename(behaviour.graphList[i].eventNode, i, renameRect));
                  }
                }
              }
              if (!Application.isPlaying && addRect.Contains(Event.current.mousePosition))
              {
                GlyphEditorUtility.CreateEventGenericMenu().ShowAsContext();
              }
            }
            Event.current.Use();
            break;
          case EventType.Repaint:
            for (int i = 0; i < tabs.Count; i++)
            {
              if (tabs[i].isItemActive)
              {
                Color drawColor = c;
                Color labColor = Color.white;
                if (i == tabIndex)
                {
                  drawColor = s;
                  labColor = GlyphEditorUtility.ColorInspectorLabelDark;
                }

                if (tabs[i].hasError)
                {
                  drawColor = Color.red;
                }
                GUI.color = drawColor;
                GUI.DrawTexture(tabRect[i], GlyphEditorUtility.UtilityTexture);
                string txt = tabs[i].name;
                if (GlyphEditorUtility.GraphTabLabelStyle.CalcSize(new GUIContent(txt)).x > tabRect[i].width)
                {
                  // An overlong name is cut to round(width / 8) - 4 characters plus "..."; a
                  // 120-wide tab keeps 11. The full name stays available as the tooltip.
                  txt = txt.Substring(0, Mathf.Max(0, Mathf.RoundToInt(tabRect[i].width / 8) - 4)) + "...";
                }

                Rect labelRect = tabRect[i];
                labelRect.width -= 16;
                GUI.color = labColor;
                GUI.Label(labelRect, new GUIContent(txt, tabs[i].name), GlyphEditorUtility.GraphTabLabelStyle);
                GUI.DrawTexture(editRect[i], GlyphEditorUtility.InspectorMenuBtn.normal.background);
                GUI.color = Color.white;
              }
            }
            // The add button is hidden and inactive in play mode, matching the release check
            // above.
            if (!Application.isPlaying)
            {
              GUI.color = GlyphEditorUtility.ColorAddBtn;
              GUI.DrawTexture(addRect, GlyphEditorUtility.UtilityTexture); // + Btn
              GUI.color = GlyphEditorUtility.ColorInspectorLabelDark;
              GUI.Label(addRect, new GUIContent("+", "New Tab"), GlyphEditorUtility.GraphTabLabelStyle);
              GUI.color = Color.white;
            }
            break;
        }
      }
      else
      {
        GUI.color = Color.grey;
        GUI.DrawTexture(new Rect(0, rect.height - padding, rect.width, padding), GlyphEditorUtility.UtilityTexture);
        GUI.color = Color.white;
      }

      return tabIndex;
    }
    #endregion

    #region Stub Graph
    /// <summary>
    /// Translucent tints that keep the stub graph visually behind the editable graph drawn over it.
    /// </summary>
    private Color headerColor = new Color(0.1f, 0.1f, 0.1f, 0.5f);
    private Color stubNodeColor = new Color(0.5f, 0.5f, 0.5f, 0.5f);
    private Color stubCommentColor = new Color(0.5f, 0.5f, 0.5f, 0.7f);
    private Color stubRegionColor = new Color(0.3f, 0.3f, 0.3f, 0.7f);
    private StubGraphOptions options;
    /// <summary>
    /// Draws the graph's stub reference graph under the real nodes: regions, then connections, then
    /// nodes, each gated by the stub's own show flags, plus a caption 32 pixels above the graph
    /// label.
    /// </summary>
    private void DrawStubGraph(Rect rect)
    {
      if (currentGraph != null && currentGraph.stubGraph != null)
      {
        // Options are copied from the stub graph on every pass, so changes to the stub's flags
        // show on the next repaint.
        options.showOutlines = currentGraph.stubGraph.canShowOutlines;
        options.showConnections = currentGraph.stubGraph.canShowConnections;
        options.showLabels = currentGraph.stubGraph.canShowLabels;
        options.showRegions = currentGraph.stubGraph.canShowRegions;
        options.showComments = currentGraph.stubGraph.canShowComments;
        options.value = currentGraph.stubGraph.graphPointValue;

        if (options.showRegions)
        {
          foreach (var region in currentGraph.stubGraph.regionList)
          {
            DrawStubRegion(region);
          }
        }

        if (options.showConnections)
        {
          foreach (var stubConn in currentGraph.stubGraph.connectionList)
          {
            DrawStubConnections(stubConn);
          }
        }

        foreach (var stubNode in currentGraph.stubGraph.nodeList)
        {
          DrawStubNode(stubNode);
        }

        rect.x = 0;
        rect.y = rect.height - 48 - 32;
        rect.width -= 10;
        rect.height = 48;
        EditorGUI.LabelField(rect, "StubGraph [" + currentGraph.stubGraph.name + "] [" + options.value + "]", GlyphEditorUtility.GraphLabelStyle);
      }
    }

    private void DrawStubNode(GlyphStubNode stubNode)
    {
      Rect stubRect = stubNode.itemRect;
      // Stub rects are stored unscrolled. Scroll is added before ZoomedRect, and
      // DrawStubConnections and DrawStubRegion compute (position + scroll) x zoom by hand.
      stubRect.position += currentGraph.scroll;


      GUIStyle style = GlyphEditorUtility.NodeStyle;
      switch (stubNode.shapeType)
      {
        case StubShapeType.Decision:
          style = GlyphEditorUtility.DecisionNodeStyle;
          break;
        case StubShapeType.DataContainer:
          style = GlyphEditorUtility.VariableContainerStyle;
          break;
        case StubShapeType.ConstantContainer:
          style = GlyphEditorUtility.ConstantContainerStyle;
          break;
        case StubShapeType.SmallCircle:
          style = GlyphEditorUtility.EventNodeStyle;
          break;
      }

      Rect drawRect = GlyphEditorUtility.ZoomedRect(stubRect, currentGraph.zoom);

      GUI.color = stubNodeColor;
      GUI.BeginGroup(drawRect, style);
      if (options.showLabels)
      {
        DrawStubLabel(stubNode);
      }


      foreach (var stubCon in stubNode.connectors)
      {
        // Icon priority: array beats data beats execution; each one has a connected and an
        // unconnected texture.
        Texture2D tex = stubCon.isActive ? GlyphEditorUtility.ConnectedExecutionPlug : GlyphEditorUtility.ExecutionPlug;
        if (stubCon.isData) tex = stubCon.isActive ? GlyphEditorUtility.ConnectedDataPlug : GlyphEditorUtility.DataPlug;
        if (stubCon.isArray) tex = stubCon.isActive ? GlyphEditorUtility.ConnectedArrayPlug : GlyphEditorUtility.ArrayPlug;
        GUI.DrawTexture(GlyphEditorUtility.ZoomedRect(stubCon.rect, currentGraph.zoom), tex);
      }

      GUI.EndGroup();

      GUI.color = Color.white;
      // Nodes with hasMatch get a green outline grown by 6 units on every side before zooming,
      // using the selection overlay style for their shape.
      if (options.showOutlines && stubNode.hasMatch)
      {
        GUI.color = Color.green;
        style = GlyphEditorUtility.NodeSelectionOverlay;
        switch (stubNode.shapeType)
        {
          case StubShapeType.Decision:
            style = GlyphEditorUtility.DecisionNodeStyleOverlay;
            break;
          case StubShapeType.DataContainer:
            style = GlyphEditorUtility.VariableContainerSelectionOverlay;
            break;
          case StubShapeType.ConstantContainer:
            style = GlyphEditorUtility.ConstantContainerSelectionOverlay;
            break;
          case StubShapeType.SmallCircle:
            style = GlyphEditorUtility.EventNodeSelectionOverlay;
            break;
        }

        stubRect.width += 12f;
        stubRect.height += 12f;
        stubRect.x -= 6f;
        stubRect.y -= 6f;

        GUI.Box(GlyphEditorUtility.ZoomedRect(stubRect, currentGraph.zoom), GUIContent.none, style);
        GUI.color = Color.white;
      }

      if (options.showComments && !string.IsNullOrEmpty(stubNode.comment))
      {
        Rect commentRect = stubNode.commentRect;
        // Comments line up with the node's left edge, 6 pixels below its drawn bottom; their size
        // comes from the stored commentRect.
        commentRect.x = drawRect.x;
        commentRect.y = drawRect.yMax + 6f;
        GUI.color = stubCommentColor;
        EditorGUI.LabelField(commentRect, stubNode.comment, GlyphEditorUtility.CommentBoxStyle);
        GUI.color = Color.white;
      }
    }
    private void DrawStubLabel(GlyphStubNode stubNode)
    {
      Rect glyphLabelRect = stubNode.labelRect;
      // Each shape places its label differently. The default shape shows the category and then the
      // name 20 units lower; event shapes show only the category.
      switch (stubNode.shapeType)
      {
        case StubShapeType.Decision:
          GUI.Label(GlyphEditorUtility.ZoomedRect(glyphLabelRect, currentGraph.zoom), stubNode.name, GlyphEditorUtility.DecisionNodeLabelStyle);
          break;
        case StubShapeType.DataContainer:
          glyphLabelRect.width = 140f;
          glyphLabelRect.height = 40f;
          glyphLabelRect.x += 32f;
          glyphLabelRect.y += 32f;
          GUI.Label(GlyphEditorUtility.ZoomedRect(glyphLabelRect, currentGraph.zoom), stubNode.name, GlyphEditorUtility.NodeLabelStyle);
          break;
        case StubShapeType.ConstantContainer:
          glyphLabelRect.width -= 10f;
          glyphLabelRect.height = 40f;
          glyphLabelRect.x += 19f;
          glyphLabelRect.y += 8f;
          GUI.Label(GlyphEditorUtility.ZoomedRect(glyphLabelRect, currentGraph.zoom), stubNode.name, GlyphEditorUtility.NodeLabelStyle);
          break;
        case StubShapeType.SmallEvent:
          glyphLabelRect.y += 14f;
          GUI.Label(GlyphEditorUtility.ZoomedRect(glyphLabelRect, currentGraph.zoom), stubNode.category, GlyphEditorUtility.EventNodeLabelStyle);
          break;
        case StubShapeType.BigEvent:
          glyphLabelRect.y += 4f;
          GUI.Label(GlyphEditorUtility.ZoomedRect(glyphLabelRect, currentGraph.zoom), stubNode.category, GlyphEditorUtility.EventNodeLabelStyle);
          break;
        case StubShapeType.SmallCircle:
          GUI.Label(GlyphEditorUtility.ZoomedRect(glyphLabelRect, currentGraph.zoom), stubNode.name, GlyphEditorUtility.EventNodeLabelStyle);
          break;
        default:
          glyphLabelRect.y += 14f;
          GUI.Label(GlyphEditorUtility.ZoomedRect(glyphLabelRect, currentGraph.zoom), stubNode.category, GlyphEditorUtility.NodeLabelStyle);
          glyphLabelRect.y += 20f;
          GUI.Label(GlyphEditorUtility.ZoomedRect(glyphLabelRect, currentGraph.zoom), stubNode.name, GlyphEditorUtility.NodeLabelStyle);
          break;
      }
    }

    private void DrawStubConnections(GlyphStubConnection stubCon)
    {
      GUI.color = stubNodeColor;
      // Connection endpoints are stored unscrolled and unzoomed; both are shifted by scroll and
      // then scaled by zoom before drawing.
      Vector2 from = (currentGraph.scroll + stubCon.from) * currentGraph.zoom;
      Vector2 to = (currentGraph.scroll + stubCon.to) * currentGraph.zoom;
      DrawConnection(from, to, stubNodeColor, 4f);
      GUI.color = Color.white;
    }

    private void DrawStubRegion(GlyphRegionInfo region)
    {
      // The header strip is 18 x zoom high and inset by 1 x zoom on the top and sides; the comment
      // label fills the space below it.
      Rect drawRect = new Rect((region.rect.position + currentGraph.scroll) * currentGraph.zoom, region.rect.size * currentGraph.zoom);
      Rect header = new Rect(drawRect.x + 1f * currentGraph.zoom, drawRect.y + 1f * currentGraph.zoom, drawRect.width - 2f * currentGraph.zoom, 18f * currentGraph.zoom);
      Rect label = new Rect(drawRect.x + 1f, header.yMax + 1f, header.width, drawRect.height - header.height);
      GUI.color = stubRegionColor;
      GUI.DrawTexture(drawRect, EditorGUIUtility.whiteTexture);
      GUI.color = headerColor;
      GUI.DrawTexture(header, EditorGUIUtility.whiteTexture);
      GUI.color = Color.white;
      EditorGUI.LabelField(label, region.comment, GlyphEditorUtility.CommentBoxClearStyle);
    }
    #endregion
  }
}
