/*
 * Exposes single UnityEngine.UI.ScrollRect properties as graph nodes, with one class for each read
 * and one for each write. Setter classes derive from GlyphOp and do their work when Execute runs.
 * Each setter first requires an active ScrollRect socket, throwing GlyphInvalidDataException if it
 * is not. It then takes the new value from the value socket when that socket is active, and
 * otherwise reuses the value already in its local_ field. Finally it assigns that value and
 * returns what the base Execute returns. Getter classes derive from GlyphNoOp, and their value
 * comes from the method a GlyphDataPlug attribute names, which re-reads the target socket on every
 * call.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Writes ScrollRect.verticalScrollbarVisibility. The supported plug types list the target type
    /// first and the value type second, the same order as the two sockets below.
    /// </summary>
    [GlyphSupportsPlug(typeof(ScrollRect),typeof(ScrollRect.ScrollbarVisibility))]
    [GlyphNode("UI/ScrollRect/VerticalScrollbarVisibility",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="VerticalScrollbarVisibility_Set")]
    public class GlyphScrollRectVerticalScrollbarVisibility : GlyphOp
    {
        
        /// <summary>
        /// Holds the ScrollRect read by the latest successful Execute. It is reassigned on each
        /// run, and is left unchanged when the target check throws.
        /// </summary>
        public UnityEngine.UI.ScrollRect _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.ScrollRect),true,"ScrollRect",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Survives between runs. When the socket is inactive, the node writes whatever was read
        /// last, or the enum's default value if no value has ever arrived.
        /// </summary>
        public UnityEngine.UI.ScrollRect.ScrollbarVisibility local_verticalScrollbarVisibility;
        /// <summary>
        /// The reference-typed sockets in this file pass null as the fourth argument, while this
        /// value-typed socket names its local_ field there.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.UI.ScrollRect.ScrollbarVisibility), true, "verticalScrollbarVisibility", "local_verticalScrollbarVisibility", false, true, false)]
        public GlyphDataSocket verticalScrollbarVisibilitySocket;
        
        public GlyphScrollRectVerticalScrollbarVisibility() : base()
        {
        }
        
        
        /// <summary>
        /// The target is checked before anything else. When the check throws, neither the local
        /// value nor the ScrollRect has been touched.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
            // An inactive value socket is not treated as an error: the assignment below still runs
            // with the stored value.
            if(verticalScrollbarVisibilitySocket.isItemActive)
            {
                local_verticalScrollbarVisibility = verticalScrollbarVisibilitySocket.GetData<UnityEngine.UI.ScrollRect.ScrollbarVisibility>();
            }
            _refTarget.verticalScrollbarVisibility = local_verticalScrollbarVisibility;
            // The base class result is passed through unchanged, so what follows this node is
            // decided there.
            return base.Execute(addl);
        }
        /// <summary>
        /// The tooltip is built from the property name, a blank line, one sentence and a trailing
        /// blank line, all joined with CRLF.
        /// </summary>
        public override string GetTooltip()
        {
            return "verticalScrollbarVisibility\r\n" +
                        "\r\n" +
                        "The mode of visibility for the vertical scrollbar.\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
    /// <summary>
    /// A read-only node for the Scrollbar linked to vertical scrolling. As a GlyphNoOp it makes no
    /// change to the ScrollRect.
    /// </summary>
    [GlyphSupportsPlug(typeof(ScrollRect))]
    [GlyphSupportsSocket(typeof(Scrollbar))]
    [GlyphNode("UI/ScrollRect/VerticalScrollbar",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="VerticalScrollbar_Get")]
    public class GlyphScrollRectVerticalScrollbar_Get : GlyphNoOp
    {
        
        public UnityEngine.UI.ScrollRect _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.ScrollRect),true,"ScrollRect",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// The second argument spells the name of the method below that supplies this plug's value.
        /// The two match, so renaming one means changing both.
        /// </summary>
        [GlyphDataPlug(typeof(UnityEngine.UI.Scrollbar),"verticalScrollbar_GetData",true,"verticalScrollbar",false,false)]
        public GlyphDataPlug verticalScrollbarPlug;
        
        public GlyphScrollRectVerticalScrollbar_Get() : base()
        {
        }
        
        
        /// <summary>
        /// Fetches the target on every call instead of using a value captured at execution time.
        /// The result is therefore the Scrollbar currently assigned, which may be null because the
        /// link is optional.
        /// </summary>
        public object verticalScrollbar_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
            return _refTarget.verticalScrollbar;
        }
        public override string GetTooltip()
        {
            return "verticalScrollbar\r\n" +
                        "\r\n" +
                        "Optional Scrollbar object linked to the vertical scrolling of the ScrollRect.\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
    /// <summary>
    /// Shares the path "UI/ScrollRect/VerticalScrollbar" with the getter above. In the attribute,
    /// only the functionSignature suffix (_Set against _Get) tells the two apart.
    /// </summary>
    [GlyphSupportsPlug(typeof(ScrollRect),typeof(Scrollbar))]
    [GlyphNode("UI/ScrollRect/VerticalScrollbar",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="VerticalScrollbar_Set")]
    public class GlyphScrollRectVerticalScrollbar : GlyphOp
    {
        
        public UnityEngine.UI.ScrollRect _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.ScrollRect),true,"ScrollRect",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Its socket binds no field name, and an unset reference is null. A run with the socket
        /// never active therefore assigns null as the vertical Scrollbar.
        /// </summary>
        public UnityEngine.UI.Scrollbar local_verticalScrollbar;
        [GlyphDataSocket(typeof(UnityEngine.UI.Scrollbar), true, "verticalScrollbar", null, false, true, false)]
        public GlyphDataSocket verticalScrollbarSocket;
        
        public GlyphScrollRectVerticalScrollbar() : base()
        {
        }
        
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
            if(verticalScrollbarSocket.isItemActive)
            {
                local_verticalScrollbar = verticalScrollbarSocket.GetData<UnityEngine.UI.Scrollbar>();
            }
            // Example: a first run with the socket active stores Scrollbar A. A second run with it
            // inactive assigns A again instead of leaving the target alone.
            _refTarget.verticalScrollbar = local_verticalScrollbar;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "verticalScrollbar\r\n" +
                        "\r\n" +
                        "Optional Scrollbar object linked to the vertical scrolling of the ScrollRect.\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
    /// <summary>
    /// Reads whether vertical scrolling is enabled. vertical_GetData returns the bool boxed as an
    /// object.
    /// </summary>
    [GlyphSupportsPlug(typeof(ScrollRect))]
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("UI/ScrollRect/Vertical",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Vertical_Get")]
    public class GlyphScrollRectVertical_Get : GlyphNoOp
    {
        
        public UnityEngine.UI.ScrollRect _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.ScrollRect),true,"ScrollRect",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(System.Boolean),"vertical_GetData",true,"vertical",false,false)]
        public GlyphDataPlug verticalPlug;
        
        public GlyphScrollRectVertical_Get() : base()
        {
        }
        
        
        /// <summary>
        /// Throws if the target socket is inactive. Otherwise it returns the live flag and, as a
        /// side effect, updates _refTarget.
        /// </summary>
        public object vertical_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
            return _refTarget.vertical;
        }
        public override string GetTooltip()
        {
            return "vertical\r\n" +
                        "\r\n" +
                        "Should vertical scrolling be enabled?\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
    [GlyphSupportsPlug(typeof(ScrollRect),typeof(System.Boolean))]
    [GlyphNode("UI/ScrollRect/Vertical",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Vertical_Set")]
    public class GlyphScrollRectVertical : GlyphOp
    {
        
        public UnityEngine.UI.ScrollRect _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.ScrollRect),true,"ScrollRect",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Starts false, so running with the socket never active turns vertical scrolling off.
        /// </summary>
        public System.Boolean local_vertical;
        [GlyphDataSocket(typeof(System.Boolean), true, "vertical", "local_vertical", false, true, false)]
        public GlyphDataSocket verticalSocket;
        
        public GlyphScrollRectVertical() : base()
        {
        }
        
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
            if(verticalSocket.isItemActive)
            {
                local_vertical = verticalSocket.GetData<System.Boolean>();
            }
            // Once an active run has stored true, later runs with the socket inactive keep writing
            // true.
            _refTarget.vertical = local_vertical;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "vertical\r\n" +
                        "\r\n" +
                        "Should vertical scrolling be enabled?\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
    /// <summary>
    /// Reads the viewport RectTransform on demand, so two calls can return different objects if the
    /// viewport is changed between them.
    /// </summary>
    [GlyphSupportsPlug(typeof(ScrollRect))]
    [GlyphSupportsSocket(typeof(RectTransform))]
    [GlyphNode("UI/ScrollRect/Viewport",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Viewport_Get")]
    public class GlyphScrollRectViewport_Get : GlyphNoOp
    {
        
        public UnityEngine.UI.ScrollRect _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.ScrollRect),true,"ScrollRect",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.RectTransform),"viewport_GetData",true,"viewport",false,false)]
        public GlyphDataPlug viewportPlug;
        
        public GlyphScrollRectViewport_Get() : base()
        {
        }
        
        
        public object viewport_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
            return _refTarget.viewport;
        }
        public override string GetTooltip()
        {
            return "viewport\r\n" +
                        "\r\n" +
                        "Reference to the viewport RectTransform that is the parent of the content RectTransform.\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
    /// <summary>
    /// Writes ScrollRect.viewport, following the same optional-value rule as the other setters
    /// here.
    /// </summary>
    [GlyphSupportsPlug(typeof(ScrollRect),typeof(RectTransform))]
    [GlyphNode("UI/ScrollRect/Viewport",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Viewport_Set")]
    public class GlyphScrollRectViewport : GlyphOp
    {
        
        public UnityEngine.UI.ScrollRect _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.ScrollRect),true,"ScrollRect",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Stays null until a RectTransform arrives through viewportSocket, and null is what gets
        /// assigned if it never does.
        /// </summary>
        public UnityEngine.RectTransform local_viewport;
        [GlyphDataSocket(typeof(UnityEngine.RectTransform), true, "viewport", null, false, true, false)]
        public GlyphDataSocket viewportSocket;
        
        public GlyphScrollRectViewport() : base()
        {
        }
        
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.ScrollRect>();
            if(viewportSocket.isItemActive)
            {
                local_viewport = viewportSocket.GetData<UnityEngine.RectTransform>();
            }
            _refTarget.viewport = local_viewport;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "viewport\r\n" +
                        "\r\n" +
                        "Reference to the viewport RectTransform that is the parent of the content RectTransform.\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
}
