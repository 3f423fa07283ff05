/*
 * Wraps members of UnityEngine.ParticleSystem as graph nodes, one class per property or method.
 * Getter nodes derive from GlyphNoOp and have one data plug: its method pulls a system from the
 * ParticleSystem socket on each request and returns the property value boxed as object. Operation
 * nodes derive from GlyphOp and do their work in Execute. Execute checks and pulls the target,
 * pulls the optional argument only if its socket is active, calls the Unity method, then returns
 * whatever base.Execute gives back. The IsAlive node also keeps its answer in a field that its
 * result plug reads later, so that value is only fresh after Execute has run.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

namespace MiveRel.GlyphHammer
{
    //
    // ParticleSystem.colorBySpeed Property
    // Description
    // Access the particle system color by lifetime module.
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(UnityEngine.ParticleSystem.ColorBySpeedModule) }),
        GlyphNode(
            "Particles/ParticleSystem/ColorBySpeed",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="ColorBySpeed_Get"
        )
    ]
    public class GlyphParticleSystemColorBySpeed_Get : GlyphNoOp
    {
        // Holds the system pulled by the latest call to colorBySpeed_GetData. It is overwritten on
        // every call and keeps its value in between, so reading the field directly gives the last
        // pulled system, not whatever the socket links to now.
        public ParticleSystem _refTarget;
        // Input for the system whose module is read; the data method refuses to run unless this
        // socket is active.
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // Output plug. Its attribute names colorBySpeed_GetData as a string, so renaming that
        // method means changing this string too. Its type must stay in step with the type listed
        // in GlyphSupportsSocket above the class.
        [
            GlyphDataPlug(typeof(ParticleSystem.ColorBySpeedModule), "colorBySpeed_GetData", true, "colorBySpeed")
        ]
        public GlyphDataPlug colorBySpeedPlug;

        // Pulls the target on every call, with no caching, and returns Unity's ColorBySpeedModule
        // boxed into object. Unity module structs act as handles onto their system, so settings
        // changed through the returned module apply to the system it came from.
        public object colorBySpeed_GetData()
        {
            // An inactive target socket leaves nothing to read. The guard runs before the pull, so
            // GetData is never asked of an inactive socket, and the exception carries the socket
            // that failed.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.colorBySpeed;
        }

        // Builds the hover text from the member name, a blank line, then the description, joined
        // with \r\n breaks.
        public override string GetTooltip()
        {
            return "colorBySpeed\r\n\r\nAccess the particle system color by lifetime module.\r\n\r\n";
        }
    }
    //
    // ParticleSystem.colorOverLifetime Property
    // Description
    // Access the particle system color over lifetime module.
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(UnityEngine.ParticleSystem.ColorOverLifetimeModule) }),
        GlyphNode(
            "Particles/ParticleSystem/ColorOverLifetime",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="ColorOverLifetime_Get"
        )
    ]
    public class GlyphParticleSystemColorOverLifetime_Get : GlyphNoOp
    {
        // Last system pulled by colorOverLifetime_GetData; it is refreshed on every request and is
        // not read back by this class.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // The type here, ColorOverLifetimeModule, matches GlyphSupportsSocket on the class. The
        // method name in the string must match the data method below.
        [
            GlyphDataPlug(typeof(ParticleSystem.ColorOverLifetimeModule), "colorOverLifetime_GetData", true, "colorOverLifetime")
        ]
        public GlyphDataPlug colorOverLifetimePlug;

        // Reads colorOverLifetime fresh on each request. If the target socket is relinked to
        // another system, the next request sees it without any reset.
        public object colorOverLifetime_GetData()
        {
            // The check comes first, so the pull and the property read are both skipped when no
            // system is linked.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.colorOverLifetime;
        }

        // Same tooltip layout as the other getter nodes: name, blank line, description, blank
        // line.
        public override string GetTooltip()
        {
            return "colorOverLifetime\r\n\r\nAccess the particle system color over lifetime module.\r\n\r\n";
        }
    }
    //
    // ParticleSystem.customData Property
    // Description
    // Access the particle system Custom Data module.
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(UnityEngine.ParticleSystem.CustomDataModule) }),
        GlyphNode(
            "Particles/ParticleSystem/CustomData",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="CustomData_Get"
        )
    ]
    public class GlyphParticleSystemCustomData_Get : GlyphNoOp
    {
        // Cache of the last pulled system, written only inside customData_GetData.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // Plug typed as CustomDataModule; keep it, the string method name and GlyphSupportsSocket
        // in agreement when editing.
        [
            GlyphDataPlug(typeof(ParticleSystem.CustomDataModule), "customData_GetData", true, "customData")
        ]
        public GlyphDataPlug customDataPlug;

        // Returns the CustomDataModule of the currently linked system, boxed; nothing is stored
        // apart from the target reference.
        public object customData_GetData()
        {
            // Failing here stops the request with GlyphInvalidDataException before any Unity
            // member is touched.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.customData;
        }

        public override string GetTooltip()
        {
            return "customData\r\n\r\nAccess the particle system Custom Data module.\r\n\r\n";
        }
    }
    //
    // ParticleSystem.emission Property
    // Description
    // Access the particle system emission module.
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(UnityEngine.ParticleSystem.EmissionModule) }),
        GlyphNode(
            "Particles/ParticleSystem/Emission",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="Emission_Get"
        )
    ]
    public class GlyphParticleSystemEmission_Get : GlyphNoOp
    {
        // Holds the system from the most recent emission request.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // Gives the EmissionModule; the string names emission_GetData as the method that supplies
        // it.
        [
            GlyphDataPlug(typeof(ParticleSystem.EmissionModule), "emission_GetData", true, "emission")
        ]
        public GlyphDataPlug emissionPlug;

        // Pulls the system, then returns its emission module as a boxed handle. Nothing is cached,
        // so each request reads the current state.
        public object emission_GetData()
        {
            // Same guard as every node here: no active target, no result.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.emission;
        }

        // Tooltip for the emission getter, in the shared name-then-description layout.
        public override string GetTooltip()
        {
            return "emission\r\n\r\nAccess the particle system emission module.\r\n\r\n";
        }
    }
    //
    // ParticleSystem.Emit Method (Int32)
    // C#
    // public void Emit (
    //    int count
    // )
    // Description
    // Emit count particles immediately.
    // Parameters
    // count
    // Number of particles to emit.
    // See Also
    // Play, Pause, Stop, Simulate
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem),
            typeof(System.Int32) }),
        GlyphNode(
            "Particles/ParticleSystem/Emit",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="Emit (count)"
        )
    ]
    public class GlyphParticleSystemEmit : GlyphOp
    {
        // Operation node with no data plug. Its effect happens when Execute runs, not when a plug
        // is read, so it needs an execution path through it to do anything.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // Count kept between runs. When the count socket is inactive, Execute uses this value as
        // it stands. On a new node that is 0, so Emit(0) emits nothing; otherwise it is whatever
        // was last pulled or assigned.
        public System.Int32 local_count;
        // Optional count input; its attribute names local_count as the field it feeds.
        [
            GlyphDataSocket(typeof(int), true, "count", "local_count")
        ]
        public GlyphDataSocket countSocket;

        // Steps run in a fixed order: guard, pull the target, pull the count if active, emit, then
        // base.Execute(addl), whose result is returned unchanged. When the guard throws, neither
        // the emit nor base.Execute runs.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();

            // Unlike the target socket, an inactive count socket is not an error; the stored count
            // is used instead.
            if (countSocket.isItemActive)
            {
                local_count = countSocket.GetData<System.Int32>();
            }
            //SUPPORT_CODE end socket_pull

            //SUPPORT_CODE socket_validate
            _refTarget.Emit((int )local_count);

             //SUPPORT_CODE return_execute
            return base.Execute(addl);
        }

        // The tooltip gives the signature, the description, then the parameter name with its text.
        public override string GetTooltip()
        {
            return "Void ParticleSystem.Emit(Int count)\r\n\r\nEmit count particles immediately.\r\n\r\ncountNumber of particles to emit.\r\n";
        }
    }
    //
    // ParticleSystem.externalForces Property
    // Description
    // Access the particle system external forces module.
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(UnityEngine.ParticleSystem.ExternalForcesModule) }),
        GlyphNode(
            "Particles/ParticleSystem/ExternalForces",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="ExternalForces_Get"
        )
    ]
    public class GlyphParticleSystemExternalForces_Get : GlyphNoOp
    {
        // Last system pulled by externalForces_GetData.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // Output typed ExternalForcesModule, matching GlyphSupportsSocket; the string must name
        // the data method exactly.
        [
            GlyphDataPlug(typeof(ParticleSystem.ExternalForcesModule), "externalForces_GetData", true, "externalForces")
        ]
        public GlyphDataPlug externalForcesPlug;

        // Returns the linked system's external forces module, boxed; the target is pulled anew on
        // each request.
        public object externalForces_GetData()
        {
            // Stops with GlyphInvalidDataException when the target socket is inactive, before any
            // pull.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.externalForces;
        }

        public override string GetTooltip()
        {
            return "externalForces\r\n\r\nAccess the particle system external forces module.\r\n\r\n";
        }
    }
    //
    // ParticleSystem.forceOverLifetime Property
    // Description
    // Access the particle system force over lifetime module.
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(UnityEngine.ParticleSystem.ForceOverLifetimeModule) }),
        GlyphNode(
            "Particles/ParticleSystem/ForceOverLifetime",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="ForceOverLifetime_Get"
        )
    ]
    public class GlyphParticleSystemForceOverLifetime_Get : GlyphNoOp
    {
        // Target cache for the force-over-lifetime getter, overwritten per request.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // ForceOverLifetimeModule output; the string ties it to forceOverLifetime_GetData.
        [
            GlyphDataPlug(typeof(ParticleSystem.ForceOverLifetimeModule), "forceOverLifetime_GetData", true, "forceOverLifetime")
        ]
        public GlyphDataPlug forceOverLifetimePlug;

        // Same pull-then-read path as the other module getters, returning forceOverLifetime boxed.
        public object forceOverLifetime_GetData()
        {
            // Guard against an inactive target socket.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.forceOverLifetime;
        }

        public override string GetTooltip()
        {
            return "forceOverLifetime\r\n\r\nAccess the particle system force over lifetime module.\r\n\r\n";
        }
    }
    //
    // ParticleSystem.inheritVelocity Property
    // Description
    // Access the particle system velocity inheritance module.
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(UnityEngine.ParticleSystem.InheritVelocityModule) }),
        GlyphNode(
            "Particles/ParticleSystem/InheritVelocity",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="InheritVelocity_Get"
        )
    ]
    public class GlyphParticleSystemInheritVelocity_Get : GlyphNoOp
    {
        // Last system read by inheritVelocity_GetData.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // InheritVelocityModule output; keep this type equal to the one in GlyphSupportsSocket.
        [
            GlyphDataPlug(typeof(ParticleSystem.InheritVelocityModule), "inheritVelocity_GetData", true, "inheritVelocity")
        ]
        public GlyphDataPlug inheritVelocityPlug;

        // Pulls the target and returns its inheritVelocity module as object.
        public object inheritVelocity_GetData()
        {
            // Without an active target there is no system to read, so the request throws.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.inheritVelocity;
        }

        public override string GetTooltip()
        {
            return "inheritVelocity\r\n\r\nAccess the particle system velocity inheritance module.\r\n\r\n";
        }
    }
    //
    // ParticleSystem.IsAlive Method (Boolean)
    // C#
    // public bool IsAlive (
    //    bool withChildren
    // )
    // Description
    // Does the system have any live particles (or will produce more)?
    // Parameters
    // withChildren
    // Check all child particle systems as well.
    // Return Value
    // True if the particle system is still "alive", false if the particle system is done emitting particles and all particles are
    // dead.
    // See Also
    // Play, Pause, Stop, Simulate
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem),
            typeof(System.Boolean) }),
        GlyphSupportsSocket(new Type[] {
            typeof(System.Boolean) }),
        GlyphNode(
            "Particles/ParticleSystem/IsAlive",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="IsAlive (withChildren)"
        )
    ]
    public class GlyphParticleSystemIsAlive : GlyphOp
    {
        // Operation node that also yields a value. Execute computes the answer, and the result
        // plug only hands back what Execute stored.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // Defaults to false when the withChildren socket has never been active, so a plain run
        // asks about this system alone. After a pull, the last pulled value is reused whenever the
        // socket goes inactive.
        public System.Boolean local_withChildren;
        [
            GlyphDataSocket(typeof(System.Boolean), true, "withChildren", "local_withChildren")
        ]
        public GlyphDataSocket withChildrenSocket;

        // Answer from the last Execute. It is false before the first run and does not follow later
        // changes to the system until Execute runs again.
        public System.Boolean retValue;
        // Boolean output, read through ResultGetData as named in the string.
        [
            GlyphDataPlug(typeof(System.Boolean), "ResultGetData", true, "Boolean")
        ]
        public GlyphDataPlug result;

        // Same order as the other operations, except the IsAlive answer is written to retValue
        // before base.Execute, so it is already stored when control leaves this node.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();

            // Optional flag: when inactive, the stored local_withChildren is used rather than
            // failing.
            if (withChildrenSocket.isItemActive)
            {
                local_withChildren = withChildrenSocket.GetData<System.Boolean>();
            }
            //SUPPORT_CODE end socket_pull

            //SUPPORT_CODE socket_validate
            retValue = (System.Boolean )_refTarget.IsAlive((bool )local_withChildren);

             //SUPPORT_CODE return_execute
            return base.Execute(addl);
        }
        // Returns retValue boxed, without calling Unity, so it reflects the last Execute rather
        // than the current state.
        public object ResultGetData()
        {
            return retValue;
        }

        // Unlike the getter tooltips, this one also ends with the return-value text.
        public override string GetTooltip()
        {
            return "Bool ParticleSystem.IsAlive(Bool withChildren)\r\n\r\nDoes the system have any live particles (or will produce more)?\r\n\r\nwithChildrenCheck all child particle systems as well.\r\nTrue if the particle system is still \"alive\", false if the particle system is done emitting particles and all particles are dead.\r\n";
        }
    }
    //
    // ParticleSystem.isEmitting Property
    // Description
    // Is the particle system currently emitting particles? A particle system may stop emitting when its emission module has
    // finished, it has been paused or if the system has been stopped using ParticleSystem.Stop|Stop with the ParticleSystemStopBehavior.StopEmitting|StopEmitting flag. Resume emitting by calling ParticleSystem.Play|Play.
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(System.Boolean) }),
        GlyphNode(
            "Particles/ParticleSystem/IsEmitting",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="IsEmitting_Get"
        )
    ]
    public class GlyphParticleSystemIsEmitting_Get : GlyphNoOp
    {
        // System pulled by the latest isEmitting request.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // Boolean output matching GlyphSupportsSocket; the string names isEmitting_GetData.
        [
            GlyphDataPlug(typeof(System.Boolean), "isEmitting_GetData", true, "isEmitting")
        ]
        public GlyphDataPlug isEmittingPlug;

        // Reads isEmitting live on each request, so unlike IsAlive no Execute is needed before the
        // value is current.
        public object isEmitting_GetData()
        {
            // Throws when the target socket is inactive.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.isEmitting;
        }

        public override string GetTooltip()
        {
            return "isEmitting\r\n\r\nIs the particle system currently emitting particles? A particle system may stop emitting when its emission module has finished, it has been paused or if the system has been stopped using ParticleSystem.Stop|Stop with the ParticleSystemStopBehavior.StopEmitting|StopEmitting flag. Resume emitting by calling ParticleSystem.Play|Play.\r\n\r\n";
        }
    }
    //
    // ParticleSystem.isPaused Property
    // Description
    // Is the particle system paused right now ?
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(System.Boolean) }),
        GlyphNode(
            "Particles/ParticleSystem/IsPaused",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="IsPaused_Get"
        )
    ]
    public class GlyphParticleSystemIsPaused_Get : GlyphNoOp
    {
        // Target cache for the isPaused getter.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // Boolean plug served by isPaused_GetData.
        [
            GlyphDataPlug(typeof(System.Boolean), "isPaused_GetData", true, "isPaused")
        ]
        public GlyphDataPlug isPausedPlug;

        // Pulls the system and returns its isPaused flag, boxed as bool.
        public object isPaused_GetData()
        {
            // Same inactive-target guard as the other nodes.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.isPaused;
        }

        public override string GetTooltip()
        {
            return "isPaused\r\n\r\nIs the particle system paused right now ?\r\n\r\n";
        }
    }
    //
    // ParticleSystem.isPlaying Property
    // Description
    // Is the particle system playing right now ?
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(System.Boolean) }),
        GlyphNode(
            "Particles/ParticleSystem/IsPlaying",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="IsPlaying_Get"
        )
    ]
    public class GlyphParticleSystemIsPlaying_Get : GlyphNoOp
    {
        // System from the most recent isPlaying request.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // Boolean plug named to isPlaying_GetData.
        [
            GlyphDataPlug(typeof(System.Boolean), "isPlaying_GetData", true, "isPlaying")
        ]
        public GlyphDataPlug isPlayingPlug;

        // Returns isPlaying as read at request time; nothing is stored apart from the target
        // reference.
        public object isPlaying_GetData()
        {
            // Rejects the request when no target is linked.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.isPlaying;
        }

        public override string GetTooltip()
        {
            return "isPlaying\r\n\r\nIs the particle system playing right now ?\r\n\r\n";
        }
    }
    //
    // ParticleSystem.isStopped Property
    // Description
    // Is the particle system stopped right now ?
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(System.Boolean) }),
        GlyphNode(
            "Particles/ParticleSystem/IsStopped",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="IsStopped_Get"
        )
    ]
    public class GlyphParticleSystemIsStopped_Get : GlyphNoOp
    {
        // Last system pulled by isStopped_GetData.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // Boolean output; the type must agree with GlyphSupportsSocket on the class.
        [
            GlyphDataPlug(typeof(System.Boolean), "isStopped_GetData", true, "isStopped")
        ]
        public GlyphDataPlug isStoppedPlug;

        // Pulls the target, then returns isStopped boxed.
        public object isStopped_GetData()
        {
            // Inactive target socket leads to GlyphInvalidDataException.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.isStopped;
        }

        public override string GetTooltip()
        {
            return "isStopped\r\n\r\nIs the particle system stopped right now ?\r\n\r\n";
        }
    }
    //
    // ParticleSystem.lights Property
    // Description
    // Access the particle system lights module.
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(UnityEngine.ParticleSystem.LightsModule) }),
        GlyphNode(
            "Particles/ParticleSystem/Lights",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="Lights_Get"
        )
    ]
    public class GlyphParticleSystemLights_Get : GlyphNoOp
    {
        // Target cache for the lights getter.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // LightsModule output bound by string to lights_GetData.
        [
            GlyphDataPlug(typeof(ParticleSystem.LightsModule), "lights_GetData", true, "lights")
        ]
        public GlyphDataPlug lightsPlug;

        // Returns the linked system's lights module as a boxed handle, pulled fresh on every
        // request.
        public object lights_GetData()
        {
            // Guard against an unlinked target.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.lights;
        }

        public override string GetTooltip()
        {
            return "lights\r\n\r\nAccess the particle system lights module.\r\n\r\n";
        }
    }
    //
    // ParticleSystem.limitVelocityOverLifetime Property
    // Description
    // Access the particle system limit velocity over lifetime module.
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(UnityEngine.ParticleSystem.LimitVelocityOverLifetimeModule) }),
        GlyphNode(
            "Particles/ParticleSystem/LimitVelocityOverLifetime",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="LimitVelocityOverLifetime_Get"
        )
    ]
    public class GlyphParticleSystemLimitVelocityOverLifetime_Get : GlyphNoOp
    {
        // Last system read for limitVelocityOverLifetime.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // LimitVelocityOverLifetimeModule plug; the string and method name must stay identical.
        [
            GlyphDataPlug(typeof(ParticleSystem.LimitVelocityOverLifetimeModule), "limitVelocityOverLifetime_GetData", true, "limitVelocityOverLifetime")
        ]
        public GlyphDataPlug limitVelocityOverLifetimePlug;

        // Same pull-then-read path, returning limitVelocityOverLifetime.
        public object limitVelocityOverLifetime_GetData()
        {
            // Throws before pulling when the target socket is inactive.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.limitVelocityOverLifetime;
        }

        public override string GetTooltip()
        {
            return "limitVelocityOverLifetime\r\n\r\nAccess the particle system limit velocity over lifetime module.\r\n\r\n";
        }
    }
    //
    // ParticleSystem.main Property
    // Description
    // Access the main particle system settings.
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(UnityEngine.ParticleSystem.MainModule) }),
        GlyphNode(
            "Particles/ParticleSystem/Main",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="Main_Get"
        )
    ]
    public class GlyphParticleSystemMain_Get : GlyphNoOp
    {
        // System from the last main request.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // MainModule output, named to main_GetData.
        [
            GlyphDataPlug(typeof(ParticleSystem.MainModule), "main_GetData", true, "main")
        ]
        public GlyphDataPlug mainPlug;

        // Returns the system's main module boxed. As with the other modules, changing settings
        // through the returned handle changes the system itself.
        public object main_GetData()
        {
            // No active target means the request throws.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.main;
        }

        public override string GetTooltip()
        {
            return "main\r\n\r\nAccess the main particle system settings.\r\n\r\n";
        }
    }
    //
    // ParticleSystem.noise Property
    // Description
    // Access the particle system noise module.
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(UnityEngine.ParticleSystem.NoiseModule) }),
        GlyphNode(
            "Particles/ParticleSystem/Noise",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="Noise_Get"
        )
    ]
    public class GlyphParticleSystemNoise_Get : GlyphNoOp
    {
        // Target cache for the noise getter.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // NoiseModule output served by noise_GetData.
        [
            GlyphDataPlug(typeof(ParticleSystem.NoiseModule), "noise_GetData", true, "noise")
        ]
        public GlyphDataPlug noisePlug;

        // Pulls the target and returns its noise module, with no state kept beyond _refTarget.
        public object noise_GetData()
        {
            // Same guard as the other getters.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.noise;
        }

        public override string GetTooltip()
        {
            return "noise\r\n\r\nAccess the particle system noise module.\r\n\r\n";
        }
    }
    //
    // ParticleSystem.particleCount Property
    // Description
    // The current number of particles (Read Only).
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(System.Int32) }),
        GlyphNode(
            "Particles/ParticleSystem/ParticleCount",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="ParticleCount_Get"
        )
    ]
    public class GlyphParticleSystemParticleCount_Get : GlyphNoOp
    {
        // Last system pulled for particleCount.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // Int32 output matching GlyphSupportsSocket; the string names particleCount_GetData.
        [
            GlyphDataPlug(typeof(System.Int32), "particleCount_GetData", true, "particleCount")
        ]
        public GlyphDataPlug particleCountPlug;

        // Returns the live count at request time, boxed as int. Two reads in one frame can differ
        // if the system changes in between.
        public object particleCount_GetData()
        {
            // Throws on an inactive target socket.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.particleCount;
        }

        public override string GetTooltip()
        {
            return "particleCount\r\n\r\nThe current number of particles (Read Only).\r\n\r\n";
        }
    }
    //
    // ParticleSystem.Pause Method (Boolean)
    // C#
    // public void Pause (
    //    bool withChildren
    // )
    // Description
    // Pauses the system so no new particles are emitted and the existing particles are not updated.
    // Parameters
    // withChildren
    // Pause all child particle systems as well.
    // See Also
    // Play, Pause, Stop, Simulate
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem),
            typeof(System.Boolean) }),
        GlyphNode(
            "Particles/ParticleSystem/Pause",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="Pause (withChildren)"
        )
    ]
    public class GlyphParticleSystemPause : GlyphOp
    {
        // Operation node whose only effect is pausing the linked system when Execute runs.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // Defaults to false, so with the socket never active only this system is paused and its
        // children are not. Once pulled, the value is kept for later runs.
        public System.Boolean local_withChildren;
        // Optional flag input feeding local_withChildren by name.
        [
            GlyphDataSocket(typeof(System.Boolean), true, "withChildren", "local_withChildren")
        ]
        public GlyphDataSocket withChildrenSocket;

        // Guard, pull the target, pull the flag if active, pause, then return base.Execute(addl)
        // unchanged.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();

            // An inactive flag socket falls back to the stored value instead of failing.
            if (withChildrenSocket.isItemActive)
            {
                local_withChildren = withChildrenSocket.GetData<System.Boolean>();
            }
            //SUPPORT_CODE end socket_pull

            //SUPPORT_CODE socket_validate
            _refTarget.Pause((bool )local_withChildren);

             //SUPPORT_CODE return_execute
            return base.Execute(addl);
        }

        // Tooltip gives the signature, description and withChildren text.
        public override string GetTooltip()
        {
            return "Void ParticleSystem.Pause(Bool withChildren)\r\n\r\nPauses the system so no new particles are emitted and the existing particles are not updated.\r\n\r\nwithChildrenPause all child particle systems as well.\r\n";
        }
    }
    //
    // ParticleSystem.Play Method (Boolean)
    // C#
    // public void Play (
    //    bool withChildren
    // )
    // Description
    // Starts the particle system.
    // Parameters
    // withChildren
    // Play all child particle systems as well.
    // See Also
    // Play, Pause, Stop, Simulate
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem),
            typeof(System.Boolean) }),
        GlyphNode(
            "Particles/ParticleSystem/Play",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="Play (withChildren)"
        )
    ]
    public class GlyphParticleSystemPlay : GlyphOp
    {
        // Operation node that starts the linked system when Execute runs.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // Starts false, so a run with the socket never active plays this system only; a pulled
        // value is reused afterwards.
        public System.Boolean local_withChildren;
        // Optional withChildren input mapped to local_withChildren.
        [
            GlyphDataSocket(typeof(System.Boolean), true, "withChildren", "local_withChildren")
        ]
        public GlyphDataSocket withChildrenSocket;

        // Same sequence as Pause, calling Play instead: guard, pull, optional flag, play,
        // base.Execute.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();

            // Falls back to the stored flag when the socket is inactive.
            if (withChildrenSocket.isItemActive)
            {
                local_withChildren = withChildrenSocket.GetData<System.Boolean>();
            }
            //SUPPORT_CODE end socket_pull

            //SUPPORT_CODE socket_validate
            _refTarget.Play((bool )local_withChildren);

             //SUPPORT_CODE return_execute
            return base.Execute(addl);
        }

        // Same layout as the Pause tooltip.
        public override string GetTooltip()
        {
            return "Void ParticleSystem.Play(Bool withChildren)\r\n\r\nStarts the particle system.\r\n\r\nwithChildrenPlay all child particle systems as well.\r\n";
        }
    }
    //
    // ParticleSystem.randomSeed Property
    // Description
    // Override the random seed used for the particle system emission.
    //
    [
        GlyphSupportsPlug(new Type[] {
            typeof(UnityEngine.ParticleSystem) }),
        GlyphSupportsSocket(new Type[] {
            typeof(System.UInt32) }),
        GlyphNode(
            "Particles/ParticleSystem/RandomSeed",
            100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
            functionSignature="RandomSeed_Get"
        )
    ]
    public class GlyphParticleSystemRandomSeed_Get : GlyphNoOp
    {
        // Last system pulled by randomSeed_GetData.
        public ParticleSystem _refTarget;
        [
            GlyphDataSocket(typeof(ParticleSystem), true, "ParticleSystem", hasPriority = true)
        ]
        public GlyphDataSocket _refTargetSocket;

        // UInt32 output, typed to match GlyphSupportsSocket and bound by string to the data
        // method.
        [
            GlyphDataPlug(typeof(System.UInt32), "randomSeed_GetData", true, "randomSeed")
        ]
        public GlyphDataPlug randomSeedPlug;

        // Returns randomSeed boxed as uint. Unboxing that object as int throws
        // InvalidCastException in C#, so a reader must unbox to uint first.
        public object randomSeed_GetData()
        {
            // Guard against an inactive target socket, as in every node here.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            //SUPPORT_CODE begin socket_pull
            _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystem>();
            //SUPPORT_CODE end socket_pull
            return _refTarget.randomSeed;
        }

        // Tooltip for the seed getter, in the shared name-then-description layout.
        public override string GetTooltip()
        {
            return "randomSeed\r\n\r\nOverride the random seed used for the particle system emission.\r\n\r\n";
        }
    }
} // namespace MiveRel.GlyphHammer
