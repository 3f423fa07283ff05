/*
 * Exposes the selected-option index of a Unity Dropdown and a set of EventSystem members as
 * GlyphHammer graph nodes, one class per property read, property write or method call. Read nodes
 * derive from GlyphNoOp and answer through a data plug whose attribute names a *_GetData method.
 * That method resolves the EventSystem from its socket each time it is called, so the value is
 * read at the moment of the pull. Write and call nodes derive from GlyphOp and do their work in
 * Execute: they require the target socket, copy any active argument socket into a local_ field,
 * apply it to the target, then return base.Execute. The two IsPointerOverGameObject nodes also
 * store the call's result in retValue for their plug to return later.
 */
using System;
using UnityEngine;using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
  /// <summary>
  /// Dropdown.value
  /// The index of the currently selected option. 0 is the first option, 1 is the second, and so on.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(Dropdown), typeof(int) })]
  [GlyphNodeAttribute("UI/Dropdown/Value", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Value_Set")]
  public class GlyphDropdownValue : GlyphOp
  {
    // Holds the Dropdown fetched from _refTargetSocket on the latest run; Execute overwrites it
    // every time, so between runs it only records the last target used.
    public Dropdown _refTarget;
    // Required input: Execute throws GlyphInvalidDataException when this socket is inactive,
    // before it reads valueSocket or touches any Dropdown.
    [GlyphDataSocket(typeof(Dropdown), true, "Dropdown", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;
    // Fallback index used when valueSocket is inactive. It keeps whatever the last active socket
    // supplied and starts at 0, so a socket that has never been active selects the first option.
    public int local_value;
    // The fourth attribute argument names local_value, the field this socket's value is copied
    // into.
    [GlyphDataSocket(typeof(int), true, "value", "local_value", false, true, false)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket valueSocket;

    // Applies the index in three steps: resolve the Dropdown, refresh local_value only if its
    // socket is active, then write it. Example: a run with the socket supplying 2 sets value to 2;
    // a later run with the socket inactive writes 2 again.
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<Dropdown>();

      if (valueSocket.isItemActive) { local_value = valueSocket.GetData<int>(); }
      // No range check is made here; the stored index goes to Dropdown.value unchanged.
      _refTarget.value = local_value;

      // Control passes on through the base class only after the write; an exception above ends the
      // node before this point.
      return base.Execute(addl);
    }

    // Tooltip text is the member name followed by its description, separated by CRLF pairs.
    public override string GetTooltip() { return "value\r\n\r\nThe index of the currently selected option. 0 is the first option, 1 is the second, and so on.\r\n\r\n"; }
  }

  /// <summary>
  /// EventSystem.alreadySelecting
  /// Returns true if the EventSystem is already in a SetSelectedGameObject.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventSystem) })]
  [GlyphSupportsSocket(new Type[] { typeof(bool) })]
  [GlyphNodeAttribute("UI/EventSystem/AlreadySelecting", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AlreadySelecting_Get")]
  public class GlyphEventSystemAlreadySelecting_Get : GlyphNoOp
  {
    // EventSystem resolved on the latest pull of the plug; alreadySelecting_GetData refreshes it
    // on each call.
    public UnityEngine.EventSystems.EventSystem _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventSystem), true, "EventSystem", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;

    // The second attribute argument names the method below, which supplies this plug's bool.
    [GlyphDataPlug(typeof(bool), "alreadySelecting_GetData", true, "alreadySelecting", false, false)]
    public global::MiveRel.GlyphHammer.GlyphDataPlug alreadySelectingPlug;
    // This class has no Execute of its own, so the flag is read when the plug is pulled. A missing
    // EventSystem input throws GlyphInvalidDataException rather than yielding false.
    public object alreadySelecting_GetData()
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventSystem>();
      // The bool is boxed into object to match the plug method's return type.
      return _refTarget.alreadySelecting;
    }

    public override string GetTooltip() { return "alreadySelecting\r\n\r\nReturns true if the EventSystem is already in a SetSelectedGameObject.\r\n\r\n"; }
  }

  /// <summary>
  /// EventSystem.currentSelectedGameObject
  /// The GameObject currently considered active by the EventSystem.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventSystem) })]
  [GlyphSupportsSocket(new Type[] { typeof(GameObject) })]
  [GlyphNodeAttribute("UI/EventSystem/CurrentSelectedGameObject", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CurrentSelectedGameObject_Get")]
  public class GlyphEventSystemCurrentSelectedGameObject_Get : GlyphNoOp
  {
    // EventSystem resolved on the latest pull; refreshed on every call to
    // currentSelectedGameObject_GetData.
    public UnityEngine.EventSystems.EventSystem _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventSystem), true, "EventSystem", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof(GameObject), "currentSelectedGameObject_GetData", true, "currentSelectedGameObject", false, false)]
    public global::MiveRel.GlyphHammer.GlyphDataPlug currentSelectedGameObjectPlug;
    // Follows the same pull-time pattern as alreadySelecting_GetData: require the socket, resolve
    // the EventSystem, return its currently selected GameObject.
    public object currentSelectedGameObject_GetData()
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventSystem>();
      return _refTarget.currentSelectedGameObject;
    }

    public override string GetTooltip() { return "currentSelectedGameObject\r\n\r\nThe GameObject currently considered active by the EventSystem.\r\n\r\n"; }
  }

  /// <summary>
  /// EventSystem.current
  /// Return the current EventSystem.
  ///
  /// </summary>
  [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.EventSystems.EventSystem) })]
  [GlyphNodeAttribute("UI/EventSystem/Current", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Current_Get")]
  public class GlyphEventSystemCurrent_Get : GlyphNoOp
  {
    // No input socket exists on this node, so the plug can be pulled with nothing connected.
    [GlyphDataPlug(typeof(UnityEngine.EventSystems.EventSystem), "current_GetData", true, "current", false, false)]
    public global::MiveRel.GlyphHammer.GlyphDataPlug currentPlug;
    // Reads the static EventSystem.current at pull time rather than going through a target socket.
    public object current_GetData()
    {
      return UnityEngine.EventSystems.EventSystem.current;
    }

    public override string GetTooltip() { return "current\r\n\r\nReturn the current EventSystem.\r\n\r\n"; }
  }

  /// <summary>
  /// EventSystem.current
  /// Return the current EventSystem.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventSystem) })]
  [GlyphNodeAttribute("UI/EventSystem/Current", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Current_Set")]
  public class GlyphEventSystemCurrent : GlyphOp
  {
    // Last EventSystem supplied through currentSocket. It starts null and keeps its value across
    // runs whenever the socket is inactive.
    public UnityEngine.EventSystems.EventSystem local_current;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventSystem), true, "current", null, false, true, false)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket currentSocket;

    // Unlike the other writers, this node has no target socket and cannot throw for a missing
    // input; it assigns the static EventSystem.current directly. If currentSocket has never been
    // active, the value assigned is the initial null.
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (currentSocket.isItemActive) { local_current = currentSocket.GetData<UnityEngine.EventSystems.EventSystem>(); }
      UnityEngine.EventSystems.EventSystem.current = local_current;

      return base.Execute(addl);
    }

    // Uses the same tooltip text as the read node for this property.
    public override string GetTooltip() { return "current\r\n\r\nReturn the current EventSystem.\r\n\r\n"; }
  }

  /// <summary>
  /// EventSystem.firstSelectedGameObject
  /// The GameObject that was selected first.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventSystem) })]
  [GlyphSupportsSocket(new Type[] { typeof(GameObject) })]
  [GlyphNodeAttribute("UI/EventSystem/FirstSelectedGameObject", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FirstSelectedGameObject_Get")]
  public class GlyphEventSystemFirstSelectedGameObject_Get : GlyphNoOp
  {
    // EventSystem resolved on the latest pull; refreshed on every call to
    // firstSelectedGameObject_GetData.
    public UnityEngine.EventSystems.EventSystem _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventSystem), true, "EventSystem", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof(GameObject), "firstSelectedGameObject_GetData", true, "firstSelectedGameObject", false, false)]
    public global::MiveRel.GlyphHammer.GlyphDataPlug firstSelectedGameObjectPlug;
    // Requires the EventSystem socket, then returns firstSelectedGameObject as read at the moment
    // of the pull.
    public object firstSelectedGameObject_GetData()
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventSystem>();
      return _refTarget.firstSelectedGameObject;
    }

    public override string GetTooltip() { return "firstSelectedGameObject\r\n\r\nThe GameObject that was selected first.\r\n\r\n"; }
  }

  /// <summary>
  /// EventSystem.firstSelectedGameObject
  /// The GameObject that was selected first.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventSystem), typeof(GameObject) })]
  [GlyphNodeAttribute("UI/EventSystem/FirstSelectedGameObject", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FirstSelectedGameObject_Set")]
  public class GlyphEventSystemFirstSelectedGameObject : GlyphOp
  {
    // Target resolved at the start of each Execute; the required socket below supplies it.
    public UnityEngine.EventSystems.EventSystem _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventSystem), true, "EventSystem", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;
    // GameObject to assign. It is null until its socket has been active once and is kept across
    // runs while the socket is inactive.
    public GameObject local_firstSelectedGameObject;
    [GlyphDataSocket(typeof(GameObject), true, "firstSelectedGameObject", null, false, true, false)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket firstSelectedGameObjectSocket;

    // Resolves the EventSystem first, so a missing target throws before the GameObject socket is
    // read; then it refreshes the stored GameObject if possible and writes it.
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventSystem>();

      if (firstSelectedGameObjectSocket.isItemActive) { local_firstSelectedGameObject = firstSelectedGameObjectSocket.GetData<GameObject>(); }
      // Writes the stored value even when it came from an earlier run or is still null.
      _refTarget.firstSelectedGameObject = local_firstSelectedGameObject;

      return base.Execute(addl);
    }

    public override string GetTooltip() { return "firstSelectedGameObject\r\n\r\nThe GameObject that was selected first.\r\n\r\n"; }
  }

  /// <summary>
  /// EventSystem.isFocused
  /// Flag to say weather the EventSystem thinks it should be paused or not based upon focused state.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventSystem) })]
  [GlyphSupportsSocket(new Type[] { typeof(bool) })]
  [GlyphNodeAttribute("UI/EventSystem/IsFocused", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsFocused_Get")]
  public class GlyphEventSystemIsFocused_Get : GlyphNoOp
  {
    // EventSystem resolved on the latest pull; refreshed on every call to isFocused_GetData.
    public UnityEngine.EventSystems.EventSystem _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventSystem), true, "EventSystem", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof(bool), "isFocused_GetData", true, "isFocused", false, false)]
    public global::MiveRel.GlyphHammer.GlyphDataPlug isFocusedPlug;
    // Returns the focus flag as read when the plug is pulled; a missing EventSystem input throws
    // rather than returning a default.
    public object isFocused_GetData()
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventSystem>();
      return _refTarget.isFocused;
    }

    public override string GetTooltip() { return "isFocused\r\n\r\nFlag to say weather the EventSystem thinks it should be paused or not based upon focused state.\r\n\r\n"; }
  }

  /// <summary>
  /// bool EventSystem.IsPointerOverGameObject()
  /// Is the pointer with the given ID over an EventSystem object?
  ///
  /// pointerIdPointer (touch / mouse) ID.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventSystem) })]
  [GlyphSupportsSocket(new Type[] { typeof(bool) })]
  [GlyphNodeAttribute("UI/EventSystem/IsPointerOverGameObject", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsPointerOverGameObject ()")]
  public class GlyphEventSystemIsPointerOverGameObject : GlyphOp
  {
    // Target resolved at the start of each Execute.
    public UnityEngine.EventSystems.EventSystem _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventSystem), true, "EventSystem", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;
    // Result of the last Execute. It is false until the node has run once and stays unchanged
    // until the node runs again.
    public bool retValue;
    // Plug labelled Boolean whose value comes from ResultGetData, which returns the cached
    // retValue without running a new query.
    [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
    public global::MiveRel.GlyphHammer.GlyphDataPlug result;

    // Calls the parameterless overload and caches its answer before control continues, so later
    // pulls of result read this cached value.
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventSystem>();

      retValue = _refTarget.IsPointerOverGameObject();

      return base.Execute(addl);
    }

    // Returns the cached retValue without touching the EventSystem, so Execute must run before the
    // plug is read for the answer to reflect the current pointer.
    public object ResultGetData()
    {
      return retValue;
    }

    public override string GetTooltip() { return "Bool EventSystem.IsPointerOverGameObject()\r\n\r\nIs the pointer with the given ID over an EventSystem object?\r\n\r\npointerIdPointer (touch / mouse) ID.\r\n"; }
  }

  /// <summary>
  /// bool EventSystem.IsPointerOverGameObject(Int pointerId)
  /// Is the pointer with the given ID over an EventSystem object?
  ///
  /// pointerIdPointer (touch / mouse) ID.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventSystem), typeof(int) })]
  [GlyphSupportsSocket(new Type[] { typeof(bool) })]
  [GlyphNodeAttribute("UI/EventSystem/IsPointerOverGameObject", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsPointerOverGameObject (pointerId)")]
  public class GlyphEventSystemIsPointerOverGameObject_1 : GlyphOp
  {
    // Target resolved at the start of each Execute.
    public UnityEngine.EventSystems.EventSystem _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventSystem), true, "EventSystem", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;
    // Pointer id passed to the query. It starts at 0 when never supplied and keeps the last active
    // socket value across runs.
    public int local_pointerId;
    [GlyphDataSocket(typeof(int), true, "pointerId", "local_pointerId", false, true, false)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket pointerIdSocket;
    public bool retValue;
    [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
    public global::MiveRel.GlyphHammer.GlyphDataPlug result;

    // Example: a run with pointerIdSocket supplying 5 queries pointer 5 and stores the bool in
    // retValue; a later run with the socket inactive queries pointer 5 again.
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventSystem>();

      if (pointerIdSocket.isItemActive) { local_pointerId = pointerIdSocket.GetData<int>(); }
      // Caches the answer for ResultGetData; nothing is returned to the graph here except the
      // execution plugs from base.Execute.
      retValue = _refTarget.IsPointerOverGameObject(local_pointerId);

      return base.Execute(addl);
    }

    // Returns the answer from the latest Execute, or false if the node has not run yet.
    public object ResultGetData()
    {
      return retValue;
    }

    public override string GetTooltip() { return "Bool EventSystem.IsPointerOverGameObject(Int pointerId)\r\n\r\nIs the pointer with the given ID over an EventSystem object?\r\n\r\npointerIdPointer (touch / mouse) ID.\r\n"; }
  }

  /// <summary>
  /// EventSystem.pixelDragThreshold
  /// The soft area for dragging in pixels.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventSystem) })]
  [GlyphSupportsSocket(new Type[] { typeof(int) })]
  [GlyphNodeAttribute("UI/EventSystem/PixelDragThreshold", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PixelDragThreshold_Get")]
  public class GlyphEventSystemPixelDragThreshold_Get : GlyphNoOp
  {
    // EventSystem resolved on the latest pull; refreshed on every call to
    // pixelDragThreshold_GetData.
    public UnityEngine.EventSystems.EventSystem _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventSystem), true, "EventSystem", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof(int), "pixelDragThreshold_GetData", true, "pixelDragThreshold", false, false)]
    public global::MiveRel.GlyphHammer.GlyphDataPlug pixelDragThresholdPlug;
    // Returns the drag threshold in pixels, boxed as object, read at pull time from the required
    // EventSystem socket.
    public object pixelDragThreshold_GetData()
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventSystem>();
      return _refTarget.pixelDragThreshold;
    }

    public override string GetTooltip() { return "pixelDragThreshold\r\n\r\nThe soft area for dragging in pixels.\r\n\r\n"; }
  }

  /// <summary>
  /// EventSystem.pixelDragThreshold
  /// The soft area for dragging in pixels.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventSystem), typeof(int) })]
  [GlyphNodeAttribute("UI/EventSystem/PixelDragThreshold", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PixelDragThreshold_Set")]
  public class GlyphEventSystemPixelDragThreshold : GlyphOp
  {
    public UnityEngine.EventSystems.EventSystem _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventSystem), true, "EventSystem", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;
    // Threshold in pixels to write. It starts at 0 and persists across runs while its socket is
    // inactive.
    public int local_pixelDragThreshold;
    [GlyphDataSocket(typeof(int), true, "pixelDragThreshold", "local_pixelDragThreshold", false, true, false)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket pixelDragThresholdSocket;

    // Resolves the target, refreshes the threshold only from an active socket, then assigns it.
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventSystem>();

      if (pixelDragThresholdSocket.isItemActive) { local_pixelDragThreshold = pixelDragThresholdSocket.GetData<int>(); }
      // No bounds check is made; the int goes straight to pixelDragThreshold.
      _refTarget.pixelDragThreshold = local_pixelDragThreshold;

      return base.Execute(addl);
    }

    public override string GetTooltip() { return "pixelDragThreshold\r\n\r\nThe soft area for dragging in pixels.\r\n\r\n"; }
  }

  /// <summary>
  /// EventSystem.sendNavigationEvents
  /// Should the EventSystem allow navigation events (move  submit  cancel).
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventSystem) })]
  [GlyphSupportsSocket(new Type[] { typeof(bool) })]
  [GlyphNodeAttribute("UI/EventSystem/SendNavigationEvents", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SendNavigationEvents_Get")]
  public class GlyphEventSystemSendNavigationEvents_Get : GlyphNoOp
  {
    // EventSystem resolved on the latest pull; refreshed on every call to
    // sendNavigationEvents_GetData.
    public UnityEngine.EventSystems.EventSystem _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventSystem), true, "EventSystem", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof(bool), "sendNavigationEvents_GetData", true, "sendNavigationEvents", false, false)]
    public global::MiveRel.GlyphHammer.GlyphDataPlug sendNavigationEventsPlug;
    // Returns the navigation flag, boxed as object, read when the plug is pulled; a missing
    // EventSystem input throws.
    public object sendNavigationEvents_GetData()
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventSystem>();
      return _refTarget.sendNavigationEvents;
    }

    public override string GetTooltip() { return "sendNavigationEvents\r\n\r\nShould the EventSystem allow navigation events (move  submit  cancel).\r\n\r\n"; }
  }

  /// <summary>
  /// EventSystem.sendNavigationEvents
  /// Should the EventSystem allow navigation events (move  submit  cancel).
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventSystem), typeof(bool) })]
  [GlyphNodeAttribute("UI/EventSystem/SendNavigationEvents", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SendNavigationEvents_Set")]
  public class GlyphEventSystemSendNavigationEvents : GlyphOp
  {
    public UnityEngine.EventSystems.EventSystem _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventSystem), true, "EventSystem", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;
    // Starts false, so running this node before its socket has ever been active turns navigation
    // events off.
    public bool local_sendNavigationEvents;
    [GlyphDataSocket(typeof(bool), true, "sendNavigationEvents", "local_sendNavigationEvents", false, true, false)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket sendNavigationEventsSocket;

    // Resolves the target, refreshes the flag only from an active socket, then assigns it; a
    // missing target throws before any write.
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventSystem>();

      if (sendNavigationEventsSocket.isItemActive) { local_sendNavigationEvents = sendNavigationEventsSocket.GetData<bool>(); }
      _refTarget.sendNavigationEvents = local_sendNavigationEvents;

      return base.Execute(addl);
    }

    public override string GetTooltip() { return "sendNavigationEvents\r\n\r\nShould the EventSystem allow navigation events (move  submit  cancel).\r\n\r\n"; }
  }

  /// <summary>
  /// Void EventSystem.SetSelectedGameObject(GameObject selected, BaseEventData pointer)
  /// Set the object as selected. Will send an OnDeselect the the old selected object and OnSelect to the new selected object.
  ///
  /// selectedGameObject to select.
  /// pointerAssociated EventData.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventSystem), typeof(GameObject), typeof(UnityEngine.EventSystems.BaseEventData) })]
  [GlyphNodeAttribute("UI/EventSystem/SetSelectedGameObject", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetSelectedGameObject (selected, pointer)")]
  public class GlyphEventSystemSetSelectedGameObject : GlyphOp
  {
    // Target resolved at the start of each Execute.
    public UnityEngine.EventSystems.EventSystem _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventSystem), true, "EventSystem", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;
    // Object to select. It is null until its socket has been active once and is kept across runs
    // otherwise.
    public GameObject local_selected;
    [GlyphDataSocket(typeof(GameObject), true, "selected", null, false, true, false)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket selectedSocket;
    // Event data forwarded with the selection. It falls back to its stored value independently of
    // local_selected and may still be null.
    public UnityEngine.EventSystems.BaseEventData local_pointer;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.BaseEventData), true, "pointer", null, false, true, false)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket pointerSocket;

    // Resolves the target, then refreshes selected and pointer in that order, each only from an
    // active socket, and makes a single call with both stored values.
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventSystem>();

      if (selectedSocket.isItemActive) { local_selected = selectedSocket.GetData<GameObject>(); }
      if (pointerSocket.isItemActive) { local_pointer = pointerSocket.GetData<UnityEngine.EventSystems.BaseEventData>(); }
      // The two arguments can come from different runs, for example a newly supplied GameObject
      // with a pointer kept from an earlier execution.
      _refTarget.SetSelectedGameObject(local_selected, local_pointer);

      return base.Execute(addl);
    }

    public override string GetTooltip() { return "Void EventSystem.SetSelectedGameObject(GameObject selected, BaseEventData pointer)\r\n\r\nSet the object as selected. Will send an OnDeselect the the old selected object and OnSelect to the new selected object.\r\n\r\nselectedGameObject to select.\r\npointerAssociated EventData.\r\n"; }
  }

  /// <summary>
  /// Void EventSystem.UpdateModules()
  /// Recalculate the internal list of BaseInputModules.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventSystem) })]
  [GlyphNodeAttribute("UI/EventSystem/UpdateModules", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateModules ()")]
  public class GlyphEventSystemUpdateModules : GlyphOp
  {
    // Target resolved at the start of each Execute.
    public UnityEngine.EventSystems.EventSystem _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventSystem), true, "EventSystem", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;

    // Takes no arguments. It only needs the target socket, then asks the EventSystem to
    // recalculate its input module list before control moves on.
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventSystem>();

      _refTarget.UpdateModules();

      return base.Execute(addl);
    }

    public override string GetTooltip() { return "Void EventSystem.UpdateModules()\r\n\r\nRecalculate the internal list of BaseInputModules.\r\n\r\n"; }
  }
}
