/*
 * Wraps three EventTrigger handlers, OnBeginDrag, OnCancel and OnDeselect, as executable graph
 * nodes so a graph can invoke them directly. All three follow one flow in Execute: require the
 * EventTrigger socket or throw GlyphInvalidDataException, refresh the event-data field from its
 * socket only if that socket is active, call the handler, then return base.Execute. The event-data
 * fields persist between runs, so a socket that is later inactive makes the node reuse the
 * previous event object.
 */
using System;
using UnityEngine;using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
  /// <summary>
  /// Void EventTrigger.OnBeginDrag(PointerEventData eventData)
  /// Called before a drag is started.
  ///
  /// eventDataCurrent event data.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventTrigger), typeof(UnityEngine.EventSystems.PointerEventData) })]
  [GlyphNodeAttribute("UI/EventTrigger/OnBeginDrag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnBeginDrag (eventData)")]
  public class GlyphEventTriggerOnBeginDrag : GlyphOp
  {
    // EventTrigger resolved at the start of each Execute from the required socket.
    public UnityEngine.EventSystems.EventTrigger _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;
    // Typed as PointerEventData to match OnBeginDrag's parameter. It is null until its socket has
    // been active once.
    public UnityEngine.EventSystems.PointerEventData local_eventData;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData), true, "eventData", null, false, true, false)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket eventDataSocket;

    // Example: a first run with eventData connected stores that object and passes it on; a second
    // run with the socket inactive passes the same object again.
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventTrigger>();

      if (eventDataSocket.isItemActive) { local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.PointerEventData>(); }
      _refTarget.OnBeginDrag(local_eventData);

      return base.Execute(addl);
    }

    public override string GetTooltip() { return "Void EventTrigger.OnBeginDrag(PointerEventData eventData)\r\n\r\nCalled before a drag is started.\r\n\r\neventDataCurrent event data.\r\n"; }
  }

  /// <summary>
  /// Void EventTrigger.OnCancel(BaseEventData eventData)
  /// Called by the EventSystem when a Cancel event occurs.
  ///
  /// eventDataCurrent event data.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventTrigger), typeof(UnityEngine.EventSystems.BaseEventData) })]
  [GlyphNodeAttribute("UI/EventTrigger/OnCancel", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnCancel (eventData)")]
  public class GlyphEventTriggerOnCancel : GlyphOp
  {
    public UnityEngine.EventSystems.EventTrigger _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;
    // Kept across runs like the other local_ fields; it starts null.
    public UnityEngine.EventSystems.BaseEventData local_eventData;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.BaseEventData), true, "eventData", null, false, true, false)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket eventDataSocket;

    // Same flow as OnBeginDrag, but forwards BaseEventData to OnCancel; a missing EventTrigger
    // throws before the eventData socket is read.
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventTrigger>();

      if (eventDataSocket.isItemActive) { local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.BaseEventData>(); }
      _refTarget.OnCancel(local_eventData);

      return base.Execute(addl);
    }

    public override string GetTooltip() { return "Void EventTrigger.OnCancel(BaseEventData eventData)\r\n\r\nCalled by the EventSystem when a Cancel event occurs.\r\n\r\neventDataCurrent event data.\r\n"; }
  }

  /// <summary>
  /// Void EventTrigger.OnDeselect(BaseEventData eventData)
  /// Called by the EventSystem when a new object is being selected.
  ///
  /// eventDataCurrent event data.
  ///
  /// </summary>
  [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.EventSystems.EventTrigger), typeof(UnityEngine.EventSystems.BaseEventData) })]
  [GlyphNodeAttribute("UI/EventTrigger/OnDeselect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnDeselect (eventData)")]
  public class GlyphEventTriggerOnDeselect : GlyphOp
  {
    public UnityEngine.EventSystems.EventTrigger _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.EventTrigger), true, "EventTrigger", null, false, true, false, hasPriority = true)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket _refTargetSocket;
    // Event data for OnDeselect; it starts null and keeps its last active value.
    public UnityEngine.EventSystems.BaseEventData local_eventData;
    [GlyphDataSocket(typeof(UnityEngine.EventSystems.BaseEventData), true, "eventData", null, false, true, false)]
    public global::MiveRel.GlyphHammer.GlyphDataSocket eventDataSocket;

    // Same flow, ending in OnDeselect; the handler receives whatever local_eventData holds after
    // the optional refresh.
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
      _refTarget = _refTargetSocket.GetData<UnityEngine.EventSystems.EventTrigger>();

      if (eventDataSocket.isItemActive) { local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.BaseEventData>(); }
      _refTarget.OnDeselect(local_eventData);

      return base.Execute(addl);
    }

    public override string GetTooltip() { return "Void EventTrigger.OnDeselect(BaseEventData eventData)\r\n\r\nCalled by the EventSystem when a new object is being selected.\r\n\r\neventDataCurrent event data.\r\n"; }
  }
}
