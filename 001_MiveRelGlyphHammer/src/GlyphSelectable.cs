/*
 * Wraps members of UnityEngine.UI.Selectable as graph nodes: property getters, property setters,
 * FindSelectable with a direction, and four directional FindSelectableOn calls. Property getters
 * derive from GlyphNoOp and compute their value only when the plug's named method is called,
 * re-reading the Selectable socket each time. Setters and the FindSelectable family derive from
 * GlyphOp and work inside Execute. Execute throws GlyphInvalidDataException when the Selectable
 * socket is inactive, and otherwise returns what the base Execute returns. The FindSelectable
 * nodes store their answer in retValue during Execute, and ResultGetData later returns that stored
 * value, so Execute must run before the result is read.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Reads the Selectable's AnimationTriggers without changing the Selectable. Writing is done by
    /// GlyphSelectableAnimationTriggers.
    /// </summary>
    [GlyphSupportsPlug(typeof(Selectable))]
    [GlyphSupportsSocket(typeof(AnimationTriggers))]
    [GlyphNode("UI/Selectable/AnimationTriggers",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="AnimationTriggers_Get")]
    public class GlyphSelectableAnimationTriggers_Get : GlyphNoOp
    {
        
        public UnityEngine.UI.Selectable _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.Selectable),true,"Selectable",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.UI.AnimationTriggers),"animationTriggers_GetData",true,"animationTriggers",false,false)]
        public GlyphDataPlug animationTriggersPlug;
        
        public GlyphSelectableAnimationTriggers_Get() : base()
        {
        }
        
        
        /// <summary>
        /// Throws before _refTarget is reassigned, so after a failed call the cached target can
        /// still refer to the Selectable from an earlier call.
        /// </summary>
        public object animationTriggers_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
            return _refTarget.animationTriggers;
        }
        public override string GetTooltip()
        {
            return "animationTriggers\r\n" +
                        "\r\n" +
                        "The AnimationTriggers for this selectable object.\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
    /// <summary>
    /// Reads the target before the triggers. The triggers socket binds no field name, and the
    /// stored reference starts out null.
    /// </summary>
    [GlyphSupportsPlug(typeof(Selectable),typeof(AnimationTriggers))]
    [GlyphNode("UI/Selectable/AnimationTriggers",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="AnimationTriggers_Set")]
    public class GlyphSelectableAnimationTriggers : GlyphOp
    {
        
        public UnityEngine.UI.Selectable _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.Selectable),true,"Selectable",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Keeps its value across runs. A later run with the socket inactive assigns the last
        /// reference supplied, or null if none has ever arrived.
        /// </summary>
        public UnityEngine.UI.AnimationTriggers local_animationTriggers;
        [GlyphDataSocket(typeof(UnityEngine.UI.AnimationTriggers), true, "animationTriggers", null, false, true, false)]
        public GlyphDataSocket animationTriggersSocket;
        
        public GlyphSelectableAnimationTriggers() : base()
        {
        }
        
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
            if(animationTriggersSocket.isItemActive)
            {
                local_animationTriggers = animationTriggersSocket.GetData<UnityEngine.UI.AnimationTriggers>();
            }
            // The assignment is unconditional, which is why the persistence of the local field
            // decides the result of a bare run.
            _refTarget.animationTriggers = local_animationTriggers;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "animationTriggers\r\n" +
                        "\r\n" +
                        "The AnimationTriggers for this selectable object.\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
    /// <summary>
    /// Each call to animator_GetData asks the Selectable afresh. The tooltip describes it as the
    /// Animator on the same GameObject, so the result can be null when there is none.
    /// </summary>
    [GlyphSupportsPlug(typeof(Selectable))]
    [GlyphSupportsSocket(typeof(Animator))]
    [GlyphNode("UI/Selectable/Animator",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Animator_Get")]
    public class GlyphSelectableAnimator_Get : GlyphNoOp
    {
        
        public UnityEngine.UI.Selectable _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.Selectable),true,"Selectable",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.Animator),"animator_GetData",true,"animator",false,false)]
        public GlyphDataPlug animatorPlug;
        
        public GlyphSelectableAnimator_Get() : base()
        {
        }
        
        
        /// <summary>
        /// Goes through the same inactive-socket check as every other getter before reading.
        /// </summary>
        public object animator_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
            return _refTarget.animator;
        }
        public override string GetTooltip()
        {
            return "animator\r\n" +
                        "\r\n" +
                        "Convenience function to get the Animator component on the GameObject.\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
    /// <summary>
    /// ColorBlock is a struct, so the value handed out is a snapshot. Editing it downstream does
    /// not change the Selectable until it is written back through GlyphSelectableColors.
    /// </summary>
    [GlyphSupportsPlug(typeof(Selectable))]
    [GlyphSupportsSocket(typeof(ColorBlock))]
    [GlyphNode("UI/Selectable/Colors",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Colors_Get")]
    public class GlyphSelectableColors_Get : GlyphNoOp
    {
        
        public UnityEngine.UI.Selectable _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.Selectable),true,"Selectable",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.UI.ColorBlock),"colors_GetData",true,"colors",false,false)]
        public GlyphDataPlug colorsPlug;
        
        public GlyphSelectableColors_Get() : base()
        {
        }
        
        
        public object colors_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
            // Returning the struct as an object boxes it.
            return _refTarget.colors;
        }
        public override string GetTooltip()
        {
            return "colors\r\n" +
                        "\r\n" +
                        "The ColorBlock for this selectable object.\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
    [GlyphSupportsPlug(typeof(Selectable),typeof(ColorBlock))]
    [GlyphNode("UI/Selectable/Colors",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Colors_Set")]
    public class GlyphSelectableColors : GlyphOp
    {
        
        public UnityEngine.UI.Selectable _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.Selectable),true,"Selectable",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// A struct field with no initializer, so before any active run it holds
        /// default(ColorBlock) with every color and number zero. Executing in that state writes
        /// those zeros onto the Selectable.
        /// </summary>
        public UnityEngine.UI.ColorBlock local_colors;
        [GlyphDataSocket(typeof(UnityEngine.UI.ColorBlock), true, "colors", null, false, true, false)]
        public GlyphDataSocket colorsSocket;
        
        public GlyphSelectableColors() : base()
        {
        }
        
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
            // Skipping the read keeps the previously stored ColorBlock, not the Selectable's
            // current one. The node never merges the two.
            if(colorsSocket.isItemActive)
            {
                local_colors = colorsSocket.GetData<UnityEngine.UI.ColorBlock>();
            }
            _refTarget.colors = local_colors;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "colors\r\n" +
                        "\r\n" +
                        "The ColorBlock for this selectable object.\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
    /// <summary>
    /// Wraps Selectable.FindSelectable(Vector3). Unlike the property nodes, it takes an input and
    /// also exposes an output plug, and both sockets feed a single call made during Execute.
    /// </summary>
    [GlyphSupportsPlug(typeof(Selectable),typeof(UnityEngine.Vector3))]
    [GlyphSupportsSocket(typeof(Selectable))]
    [GlyphNode("UI/Selectable/FindSelectable",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="FindSelectable (dir)")]
    public class GlyphSelectableFindSelectable : GlyphOp
    {
        
        public UnityEngine.UI.Selectable _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.Selectable),true,"Selectable",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// The direction passed to FindSelectable. It is the zero vector until the dir socket has
        /// been active once, and it is kept afterwards like the setters' local fields.
        /// </summary>
        public UnityEngine.Vector3 local_dir;
        [GlyphDataSocket(typeof(UnityEngine.Vector3), true, "dir", "local_dir", false, true, false)]
        public GlyphDataSocket dirSocket;
        
        /// <summary>
        /// Holds the neighbour found by the latest Execute. It is null before the first run, and
        /// null again when the search finds nothing, as the tooltip states.
        /// </summary>
        public UnityEngine.UI.Selectable retValue;
        [GlyphDataPlug(typeof(UnityEngine.UI.Selectable),"ResultGetData",true,"Selectable",false,false)]
        public GlyphDataPlug result;
        
        public GlyphSelectableFindSelectable() : base()
        {
        }
        
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
            if(dirSocket.isItemActive)
            {
                local_dir = dirSocket.GetData<UnityEngine.Vector3>();
            }
            // The search uses the stored direction even when dirSocket is inactive. Example: a
            // first run with dir (1,0,0) stores that vector, and a second run without dir repeats
            // the same search from the target read this time.
            retValue = _refTarget.FindSelectable(local_dir);
            return base.Execute(addl);
        }
        /// <summary>
        /// Does no work itself. Reading it before any Execute, or after a run that threw, yields
        /// the null or older retValue.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }
        /// <summary>
        /// Unlike the property tooltips, this one gives the signature, the description, the
        /// parameter and what the return means.
        /// </summary>
        public override string GetTooltip()
        {
            return "Selectable Selectable.FindSelectable(Vector3 dir)\r\n" +
                        "\r\n" +
                        "Finds the selectable object next to this one.\r\n" +
                        "\r\n" +
                        "dirThe direction in which to search for a neighbouring Selectable object.\r\n" +
                        "The neighbouring Selectable object. Null if none found.\r\n";
        }
    }
    
    /// <summary>
    /// Like FindSelectable but with no input socket: only the target is needed, and the neighbour
    /// below is found during Execute.
    /// </summary>
    [GlyphSupportsPlug(typeof(Selectable))]
    [GlyphSupportsSocket(typeof(Selectable))]
    [GlyphNode("UI/Selectable/FindSelectableOnDown",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="FindSelectableOnDown ()")]
    public class GlyphSelectableFindSelectableOnDown : GlyphOp
    {
        
        public UnityEngine.UI.Selectable _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.Selectable),true,"Selectable",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        public UnityEngine.UI.Selectable retValue;
        [GlyphDataPlug(typeof(UnityEngine.UI.Selectable),"ResultGetData",true,"Selectable",false,false)]
        public GlyphDataPlug result;
        
        public GlyphSelectableFindSelectableOnDown() : base()
        {
        }
        
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
            // Overwritten on every successful run, including with null, so a search that finds
            // nothing replaces an earlier hit.
            retValue = _refTarget.FindSelectableOnDown();
            return base.Execute(addl);
        }
        /// <summary>
        /// Returns the cached neighbour, which reflects the last Execute rather than the
        /// Selectable's current layout.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Selectable Selectable.FindSelectableOnDown()\r\n" +
                        "\r\n" +
                        "Find the selectable object below this one.\r\n" +
                        "\r\n" +
                        "The Selectable object below current.\r\n";
        }
    }
    
    /// <summary>
    /// Left-hand counterpart of the FindSelectableOnDown node, with the same socket check, caching
    /// and result plug.
    /// </summary>
    [GlyphSupportsPlug(typeof(Selectable))]
    [GlyphSupportsSocket(typeof(Selectable))]
    [GlyphNode("UI/Selectable/FindSelectableOnLeft",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="FindSelectableOnLeft ()")]
    public class GlyphSelectableFindSelectableOnLeft : GlyphOp
    {
        
        public UnityEngine.UI.Selectable _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.Selectable),true,"Selectable",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        public UnityEngine.UI.Selectable retValue;
        [GlyphDataPlug(typeof(UnityEngine.UI.Selectable),"ResultGetData",true,"Selectable",false,false)]
        public GlyphDataPlug result;
        
        public GlyphSelectableFindSelectableOnLeft() : base()
        {
        }
        
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
            retValue = _refTarget.FindSelectableOnLeft();
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Selectable Selectable.FindSelectableOnLeft()\r\n" +
                        "\r\n" +
                        "Find the selectable object to the left of this one.\r\n" +
                        "\r\n" +
                        "The Selectable object to the left of current.\r\n";
        }
    }
    
    /// <summary>
    /// Right-hand counterpart of the FindSelectableOnDown node, with the same socket check, caching
    /// and result plug.
    /// </summary>
    [GlyphSupportsPlug(typeof(Selectable))]
    [GlyphSupportsSocket(typeof(Selectable))]
    [GlyphNode("UI/Selectable/FindSelectableOnRight",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="FindSelectableOnRight ()")]
    public class GlyphSelectableFindSelectableOnRight : GlyphOp
    {
        
        public UnityEngine.UI.Selectable _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.Selectable),true,"Selectable",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        public UnityEngine.UI.Selectable retValue;
        [GlyphDataPlug(typeof(UnityEngine.UI.Selectable),"ResultGetData",true,"Selectable",false,false)]
        public GlyphDataPlug result;
        
        public GlyphSelectableFindSelectableOnRight() : base()
        {
        }
        
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
            retValue = _refTarget.FindSelectableOnRight();
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Selectable Selectable.FindSelectableOnRight()\r\n" +
                        "\r\n" +
                        "Find the selectable object to the right of this one.\r\n" +
                        "\r\n" +
                        "The Selectable object to the right of current.\r\n";
        }
    }
    
    /// <summary>
    /// Upward counterpart of the FindSelectableOnDown node, with the same socket check, caching and
    /// result plug.
    /// </summary>
    [GlyphSupportsPlug(typeof(Selectable))]
    [GlyphSupportsSocket(typeof(Selectable))]
    [GlyphNode("UI/Selectable/FindSelectableOnUp",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="FindSelectableOnUp ()")]
    public class GlyphSelectableFindSelectableOnUp : GlyphOp
    {
        
        public UnityEngine.UI.Selectable _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.Selectable),true,"Selectable",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        public UnityEngine.UI.Selectable retValue;
        [GlyphDataPlug(typeof(UnityEngine.UI.Selectable),"ResultGetData",true,"Selectable",false,false)]
        public GlyphDataPlug result;
        
        public GlyphSelectableFindSelectableOnUp() : base()
        {
        }
        
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
            // Uses the _refTarget that was just reassigned, so the search always starts from the
            // Selectable read in this run.
            retValue = _refTarget.FindSelectableOnUp();
            return base.Execute(addl);
        }
        /// <summary>
        /// Returns whatever the last Execute left in retValue, without re-running the search.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Selectable Selectable.FindSelectableOnUp()\r\n" +
                        "\r\n" +
                        "Find the selectable object above this one.\r\n" +
                        "\r\n" +
                        "The Selectable object above current.\r\n";
        }
    }
    
    /// <summary>
    /// Reads Selectable.image, which the tooltip describes as the referenced Graphic converted to
    /// an Image where possible. The result can therefore be null.
    /// </summary>
    [GlyphSupportsPlug(typeof(Selectable))]
    [GlyphSupportsSocket(typeof(Image))]
    [GlyphNode("UI/Selectable/Image",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Image_Get")]
    public class GlyphSelectableImage_Get : GlyphNoOp
    {
        
        public UnityEngine.UI.Selectable _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.Selectable),true,"Selectable",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.UI.Image),"image_GetData",true,"image",false,false)]
        public GlyphDataPlug imagePlug;
        
        public GlyphSelectableImage_Get() : base()
        {
        }
        
        
        public object image_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
            return _refTarget.image;
        }
        public override string GetTooltip()
        {
            return "image\r\n" +
                        "\r\n" +
                        "Convenience function that converts the referenced Graphic to a Image, if possible.\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
    /// <summary>
    /// Writes Selectable.image. The image socket binds no field name, unlike the value-typed
    /// sockets in this file.
    /// </summary>
    [GlyphSupportsPlug(typeof(Selectable),typeof(Image))]
    [GlyphNode("UI/Selectable/Image",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Image_Set")]
    public class GlyphSelectableImage : GlyphOp
    {
        
        public UnityEngine.UI.Selectable _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.Selectable),true,"Selectable",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Null by default, so a run in which the image socket has never been active assigns null.
        /// </summary>
        public UnityEngine.UI.Image local_image;
        [GlyphDataSocket(typeof(UnityEngine.UI.Image), true, "image", null, false, true, false)]
        public GlyphDataSocket imageSocket;
        
        public GlyphSelectableImage() : base()
        {
        }
        
        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
            if(imageSocket.isItemActive)
            {
                local_image = imageSocket.GetData<UnityEngine.UI.Image>();
            }
            // Assigns whichever Image was last read from the socket, even if that read happened in
            // an earlier run.
            _refTarget.image = local_image;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "image\r\n" +
                        "\r\n" +
                        "Convenience function that converts the referenced Graphic to a Image, if possible.\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
    /// <summary>
    /// Reads interactable as a boxed bool, taken live from the Selectable each time
    /// interactable_GetData is called.
    /// </summary>
    [GlyphSupportsPlug(typeof(Selectable))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNode("UI/Selectable/Interactable",100,100,0,8,0,20,0,false,false,false,true,null,functionSignature="Interactable_Get")]
    public class GlyphSelectableInteractable_Get : GlyphNoOp
    {
        
        public UnityEngine.UI.Selectable _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.UI.Selectable),true,"Selectable",null,false,true,false,hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(System.Boolean),"interactable_GetData",true,"interactable",false,false)]
        public GlyphDataPlug interactablePlug;
        
        public GlyphSelectableInteractable_Get() : base()
        {
        }
        
        
        /// <summary>
        /// Fails with GlyphInvalidDataException, not a default of false, when no Selectable is
        /// active on the socket.
        /// </summary>
        public object interactable_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Selectable>();
            return _refTarget.interactable;
        }
        public override string GetTooltip()
        {
            return "interactable\r\n" +
                        "\r\n" +
                        "UI.Selectable.interactable.\r\n" +
                        "\r\n" + 
                        "";
        }
    }
    
}
