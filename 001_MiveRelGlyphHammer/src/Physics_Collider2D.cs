/*
 * Exposes Collider2D properties and methods as nodes of a visual graph, with one class per
 * property read, property write or method overload. Read nodes derive from GlyphNoOp and have no
 * Execute override. They compute their value only when their plug's getter method is called, and
 * they re-read the target socket each time. Method and write nodes derive from GlyphOp: Execute
 * pulls the target and any active argument sockets into public fields, calls the Collider2D
 * member, stores any result in retValue and then hands control to base.Execute. Attributes tie
 * sockets and plugs to fields and methods by name strings, so those strings and the member names
 * must be kept in step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// The GlyphSupportsPlug list matches the input types of the node's sockets, and
    /// GlyphSupportsSocket matches the type its plug yields. GlyphNode carries the path string plus
    /// a functionSignature that tells nodes sharing a path apart.
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D)),
        GlyphSupportsSocket(typeof(float)),
        GlyphNode("Physics/Collider2D/Bounciness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Bounciness_Get")
    ]
    public class GlyphCollider2DBounciness_Get : GlyphNoOp
    {
        /// <summary>
        /// Holds the collider last read from the target socket. It is overwritten on every getter
        /// call and is not reused as a cache between calls.
        /// </summary>
        public Collider2D _refTarget = null;

        /// <summary>
        /// This is the required input: the getter refuses to run unless this socket's item is
        /// active.
        /// </summary>
        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        /// <summary>
        /// The string "bounciness_GetData" is the exact name of the getter method below, which is
        /// how this plug and that method are paired.
        /// </summary>
        [GlyphDataPlug(typeof(float), "bounciness_GetData", true, "bounciness", false, false)]
        public GlyphDataPlug bouncinessPlug = null;

        /// <summary>
        /// Returns the collider's bounciness boxed as object. It reads the target again on each
        /// call, so the value reflects the collider at the moment of the request.
        /// </summary>
        public object bounciness_GetData() {
            // With no active target item there is nothing to read from, so the call fails with
            // GlyphInvalidDataException naming the socket instead of returning a default.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            return _refTarget.bounciness;
        }

        /// <summary>
        /// The tooltip puts the member name first, then a blank line made of two \r\n pairs, then
        /// the description.
        /// </summary>
        public override string GetTooltip() { return "bounciness\r\n\r\nGet the bounciness used by the collider.\r\n\r\n"; }
    }

    /// <summary>
    /// Follows the same getter pattern as the bounciness node but yields the collider's Bounds
    /// value.
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D)),
        GlyphSupportsSocket(typeof(Bounds)),
        GlyphNode("Physics/Collider2D/Bounds", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Bounds_Get")
    ]
    public class GlyphCollider2DBounds_Get : GlyphNoOp
    {
        public Collider2D _refTarget = null;

        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        [GlyphDataPlug(typeof(Bounds), "bounds_GetData", true, "bounds", false, false)]
        public GlyphDataPlug boundsPlug = null;

        /// <summary>
        /// Bounds is a struct, so the returned object is a boxed copy taken at call time, and later
        /// changes to the collider do not alter what a caller already received.
        /// </summary>
        public object bounds_GetData() {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            return _refTarget.bounds;
        }

        public override string GetTooltip() { return "bounds\r\n\r\nThe world space bounding area of the collider.\r\n\r\n"; }
    }

    /// <summary>
    /// Wraps the five-argument Cast overload. It shares the path "Physics/Collider2D/Cast" with the
    /// four-argument node below, and only the functionSignature strings keep the two apart. The
    /// support list names RaycastHit2D, while the results socket itself takes RaycastHit2D[].
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D), typeof(Vector2), typeof(ContactFilter2D), typeof(RaycastHit2D), typeof(float), typeof(bool)),
        GlyphSupportsSocket(typeof(int)),
        GlyphNode("Physics/Collider2D/Cast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Cast (direction, contactFilter, results, distance, ignoreSiblingColliders)")
    ]
    public class GlyphCollider2DCast_2 : GlyphOp
    {
        public Collider2D _refTarget = null;

        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        /// <summary>
        /// This is the fallback direction named by the direction socket's attribute. It starts as
        /// the zero vector and keeps the last value read, so a later run with the socket inactive
        /// reuses the previous direction.
        /// </summary>
        public Vector2 local_direction = new Vector2();

        [GlyphDataSocket(typeof(Vector2), true, "direction", "local_direction", false, true, false)]
        public GlyphDataSocket directionSocket = null;

        /// <summary>
        /// Unlike direction, the contact filter socket's attribute names no field. When that socket
        /// is inactive, this default-constructed ContactFilter2D or the last filter read is what
        /// gets passed.
        /// </summary>
        public ContactFilter2D local_contactFilter = new ContactFilter2D();

        [GlyphDataSocket(typeof(ContactFilter2D), true, "contactFilter", (string)null, false, true, false)]
        public GlyphDataSocket contactFilterSocket = null;

        /// <summary>
        /// This field starts null. The results socket names no local field, so if that socket is
        /// never active, Cast receives null as its results array.
        /// </summary>
        public RaycastHit2D[] local_results = default(RaycastHit2D[]);

        /// <summary>
        /// isArrayConnector marks this socket as carrying an array. The array read from it is
        /// passed to Cast as the results argument.
        /// </summary>
        [GlyphDataSocket(typeof(RaycastHit2D[]), true, "results", (string)null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket = null;

        /// <summary>
        /// Cast receives this 0f distance whenever the distance socket has never been active.
        /// </summary>
        public float local_distance = 0f;

        [GlyphDataSocket(typeof(float), true, "distance", "local_distance", false, true, false)]
        public GlyphDataSocket distanceSocket = null;

        public bool local_ignoreSiblingColliders = false;

        [GlyphDataSocket(typeof(bool), true, "ignoreSiblingColliders", "local_ignoreSiblingColliders", false, true, false)]
        public GlyphDataSocket ignoreSiblingCollidersSocket = null;

        /// <summary>
        /// Holds the count returned by the latest Cast. It stays 0 until Execute has run once, and
        /// it keeps its old value if Execute throws before the call.
        /// </summary>
        public int retValue = 0;

        /// <summary>
        /// This output plug is bound by name to ResultGetData, so reading it returns the stored
        /// retValue rather than running a new cast.
        /// </summary>
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result = null;

        /// <summary>
        /// The target check runs first, so a missing collider fails before any argument field is
        /// overwritten. Then each active socket updates its field, the cast runs, and retValue is
        /// set before base.Execute returns the execution plugs that continue the flow.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            // Every optional argument follows one rule: read the socket only when its item is
            // active, otherwise keep the field's current value. For example, a run with distance 5
            // connected followed by a run with it inactive casts with 5 both times.
            if(directionSocket.isItemActive) { local_direction = directionSocket.GetData<Vector2>(); }

            if(contactFilterSocket.isItemActive) { local_contactFilter = contactFilterSocket.GetData<ContactFilter2D>(); }

            if(resultsSocket.isItemActive) { local_results = resultsSocket.GetData<RaycastHit2D[]>(); }

            if(distanceSocket.isItemActive) { local_distance = distanceSocket.GetData<float>(); }

            if(ignoreSiblingCollidersSocket.isItemActive) { local_ignoreSiblingColliders = ignoreSiblingCollidersSocket.GetData<bool>(); }

            retValue = _refTarget.Cast(local_direction, local_contactFilter, local_results, local_distance, local_ignoreSiblingColliders);

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the stored count boxed as object without casting again, so it reflects the most
        /// recent successful Execute.
        /// </summary>
        public object ResultGetData() { return retValue; }

        public override string GetTooltip() { return "Int Collider2D.Cast(Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, Float distance, Bool ignoreSiblingColliders)\r\n\r\nCasts the collider shape into the scene starting at the collider position ignoring the collider itself.\r\n\r\ndirectionVector representing the direction to cast the shape.\r\ncontactFilterFilter results defined by the contact filter.\r\nresultsArray to receive results.\r\ndistanceMaximum distance over which to cast the shape.\r\nignoreSiblingCollidersShould colliders attached to the same Rigidbody2D (known as sibling colliders) be ignored?\r\nThe number of results returned.\r\n"; }
    }

    /// <summary>
    /// Same as the five-argument Cast node without the contact filter, and it calls the
    /// four-argument overload. Its fields and run order match that node.
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D), typeof(Vector2), typeof(RaycastHit2D), typeof(float), typeof(bool)),
        GlyphSupportsSocket(typeof(int)),
        GlyphNode("Physics/Collider2D/Cast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Cast (direction, results, distance, ignoreSiblingColliders)")
    ]
    public class GlyphCollider2DCast_5 : GlyphOp
    {
        public Collider2D _refTarget = null;

        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        public Vector2 local_direction = new Vector2();

        [GlyphDataSocket(typeof(Vector2), true, "direction", "local_direction", false, true, false)]
        public GlyphDataSocket directionSocket = null;

        public RaycastHit2D[] local_results = default(RaycastHit2D[]);

        [GlyphDataSocket(typeof(RaycastHit2D[]), true, "results", (string)null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket = null;

        public float local_distance = 0f;

        [GlyphDataSocket(typeof(float), true, "distance", "local_distance", false, true, false)]
        public GlyphDataSocket distanceSocket = null;

        public bool local_ignoreSiblingColliders = false;

        [GlyphDataSocket(typeof(bool), true, "ignoreSiblingColliders", "local_ignoreSiblingColliders", false, true, false)]
        public GlyphDataSocket ignoreSiblingCollidersSocket = null;

        public int retValue = 0;

        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result = null;

        /// <summary>
        /// The flow is identical to the other Cast node minus the filter socket: target check,
        /// optional arguments, cast, stored count, then base.Execute.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            if(directionSocket.isItemActive) { local_direction = directionSocket.GetData<Vector2>(); }

            if(resultsSocket.isItemActive) { local_results = resultsSocket.GetData<RaycastHit2D[]>(); }

            if(distanceSocket.isItemActive) { local_distance = distanceSocket.GetData<float>(); }

            if(ignoreSiblingCollidersSocket.isItemActive) { local_ignoreSiblingColliders = ignoreSiblingCollidersSocket.GetData<bool>(); }

            // A null local_results reaches this call unchanged when the results socket was never
            // active.
            retValue = _refTarget.Cast(local_direction, local_results, local_distance, local_ignoreSiblingColliders);

            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }

        public override string GetTooltip() { return "Int Collider2D.Cast(Vector2 direction, RaycastHit2D[] results, Float distance, Bool ignoreSiblingColliders)\r\n\r\nCasts the collider shape into the scene starting at the collider position ignoring the collider itself.\r\n\r\ndirectionVector representing the direction to cast the shape.\r\nresultsArray to receive results.\r\ndistanceMaximum distance over which to cast the shape.\r\nignoreSiblingCollidersShould colliders attached to the same Rigidbody2D (known as sibling colliders) be ignored?\r\nThe number of results returned.\r\n"; }
    }

    /// <summary>
    /// Read node for the CompositeCollider2D reference taken from the collider's composite
    /// property.
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D)),
        GlyphSupportsSocket(typeof(CompositeCollider2D)),
        GlyphNode("Physics/Collider2D/Composite", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Composite_Get")
    ]
    public class GlyphCollider2DComposite_Get : GlyphNoOp
    {
        public Collider2D _refTarget = null;

        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        [GlyphDataPlug(typeof(CompositeCollider2D), "composite_GetData", true, "composite", false, false)]
        public GlyphDataPlug compositePlug = null;

        public object composite_GetData() {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            // The property value is passed on without any check, so downstream nodes receive it
            // exactly as the collider reports it.
            return _refTarget.composite;
        }

        public override string GetTooltip() { return "composite\r\n\r\nGet the CompositeCollider2D that is available to be attached to the collider.\r\n\r\n"; }
    }

    /// <summary>
    /// Read node for density. It shares the path "Physics/Collider2D/Density" with the write node
    /// that follows, and Density_Get versus Density_Set tells them apart.
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D)),
        GlyphSupportsSocket(typeof(float)),
        GlyphNode("Physics/Collider2D/Density", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Density_Get")
    ]
    public class GlyphCollider2DDensity_Get : GlyphNoOp
    {
        public Collider2D _refTarget = null;

        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        [GlyphDataPlug(typeof(float), "density_GetData", true, "density", false, false)]
        public GlyphDataPlug densityPlug = null;

        /// <summary>
        /// Reads density afresh on each call, so the result is not tied to any particular run of
        /// the write node.
        /// </summary>
        public object density_GetData() {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            return _refTarget.density;
        }

        public override string GetTooltip() { return "density\r\n\r\nThe density of the collider used to calculate its mass (when auto mass is enabled).\r\n\r\n"; }
    }

    /// <summary>
    /// Write node for density. Its support list has Collider2D and float inputs and no
    /// GlyphSupportsSocket entry, which matches its lack of an output plug.
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D), typeof(float)),
        GlyphNode("Physics/Collider2D/Density", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Density_Set")
    ]
    public class GlyphCollider2DDensity : GlyphOp
    {
        public Collider2D _refTarget = null;

        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        /// <summary>
        /// Holds the value written to the collider. It starts at 0f and keeps the last value read,
        /// so a run with the density socket inactive writes 0f on the first run or repeats the last
        /// density, for example 2.5 after an earlier run fed 2.5.
        /// </summary>
        public float local_density = 0f;

        [GlyphDataSocket(typeof(float), true, "density", "local_density", false, true, false)]
        public GlyphDataSocket densitySocket = null;

        /// <summary>
        /// Steps run in order: target check, optional density read, the write, then base.Execute
        /// continues the flow.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            if(densitySocket.isItemActive) { local_density = densitySocket.GetData<float>(); }

            // The write happens on every Execute, even when no new value arrived on the density
            // socket.
            _refTarget.density = local_density;

            return base.Execute(addl);
        }

        public override string GetTooltip() { return "density\r\n\r\nThe density of the collider used to calculate its mass (when auto mass is enabled).\r\n\r\n"; }
    }

    /// <summary>
    /// Wraps Distance with one collider argument. The support list repeats Collider2D, once for the
    /// target and once for the argument.
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D), typeof(Collider2D)),
        GlyphSupportsSocket(typeof(ColliderDistance2D)),
        GlyphNode("Physics/Collider2D/Distance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Distance (collider)")
    ]
    public class GlyphCollider2DDistance : GlyphOp
    {
        public Collider2D _refTarget = null;

        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        /// <summary>
        /// The collider socket names no local field. Without an active socket, the call receives
        /// this field's default or the collider kept from a previous run.
        /// </summary>
        public Collider2D local_collider = default(Collider2D);

        [GlyphDataSocket(typeof(Collider2D), true, "collider", (string)null, false, true, false)]
        public GlyphDataSocket colliderSocket = null;

        /// <summary>
        /// Holds the latest separation result. Before any Execute it is a default-constructed
        /// ColliderDistance2D.
        /// </summary>
        public ColliderDistance2D retValue = new ColliderDistance2D();

        [GlyphDataPlug(typeof(ColliderDistance2D), "ResultGetData", true, "ColliderDistance2D", false, false)]
        public GlyphDataPlug result = null;

        /// <summary>
        /// A missing target throws before retValue changes, so readers keep seeing the previous
        /// separation.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            if(colliderSocket.isItemActive) { local_collider = colliderSocket.GetData<Collider2D>(); }

            retValue = _refTarget.Distance(local_collider);

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns a boxed copy of the stored struct, so later Executes do not change a value a
        /// reader already holds.
        /// </summary>
        public object ResultGetData() { return retValue; }

        public override string GetTooltip() { return "ColliderDistance2D Collider2D.Distance(Collider2D collider)\r\n\r\nCalculates the minimum separation of this collider against another collider.\r\n\r\ncolliderA collider used to calculate the minimum separation against this collider.\r\nThe minimum separation of collider and this collider.\r\n"; }
    }

    /// <summary>
    /// Read node for friction, using the same check, read and return steps as the bounciness node.
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D)),
        GlyphSupportsSocket(typeof(float)),
        GlyphNode("Physics/Collider2D/Friction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Friction_Get")
    ]
    public class GlyphCollider2DFriction_Get : GlyphNoOp
    {
        public Collider2D _refTarget = null;

        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        [GlyphDataPlug(typeof(float), "friction_GetData", true, "friction", false, false)]
        public GlyphDataPlug frictionPlug = null;

        /// <summary>
        /// Like the other getters, it re-reads the target on each call and throws when the target
        /// item is inactive.
        /// </summary>
        public object friction_GetData() {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            return _refTarget.friction;
        }

        public override string GetTooltip() { return "friction\r\n\r\nGet the friction used by the collider.\r\n\r\n"; }
    }

    /// <summary>
    /// First of four GetContacts nodes on one path, each wrapping a different overload chosen by
    /// whether it takes a contact filter and whether its buffer holds contact points or colliders.
    /// This one takes only a ContactPoint2D array.
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D), typeof(ContactPoint2D)),
        GlyphSupportsSocket(typeof(int)),
        GlyphNode("Physics/Collider2D/GetContacts", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetContacts (contacts)")
    ]
    public class GlyphCollider2DGetContacts : GlyphOp
    {
        public Collider2D _refTarget = null;

        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        /// <summary>
        /// Stays null until the contacts socket supplies an array. That array is passed to
        /// GetContacts as its buffer argument, and retValue receives the count the call returns.
        /// </summary>
        public ContactPoint2D[] local_contacts = default(ContactPoint2D[]);

        [GlyphDataSocket(typeof(ContactPoint2D[]), true, "contacts", (string)null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket contactsSocket = null;

        public int retValue = 0;

        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result = null;

        /// <summary>
        /// Only the target is required. An inactive contacts socket leaves the previous or null
        /// array in place rather than failing.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            if(contactsSocket.isItemActive) { local_contacts = contactsSocket.GetData<ContactPoint2D[]>(); }

            retValue = _refTarget.GetContacts(local_contacts);

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the count stored by the last Execute, or 0 if none has completed.
        /// </summary>
        public object ResultGetData() { return retValue; }

        public override string GetTooltip() { return "Int Collider2D.GetContacts(ContactPoint2D[] contacts)\r\n\r\nRetrieves all contact points for this collider.\r\n\r\ncontactsAn array of ContactPoint2D used to receive the results.\r\nReturns the number of contacts placed in the contacts array.\r\n"; }
    }

    /// <summary>
    /// Adds a ContactFilter2D ahead of the contact point array. With the filter socket inactive, a
    /// default-constructed filter or the last one read is passed.
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D), typeof(ContactFilter2D), typeof(ContactPoint2D)),
        GlyphSupportsSocket(typeof(int)),
        GlyphNode("Physics/Collider2D/GetContacts", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetContacts (contactFilter, contacts)")
    ]
    public class GlyphCollider2DGetContacts_1 : GlyphOp
    {
        public Collider2D _refTarget = null;

        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        public ContactFilter2D local_contactFilter = new ContactFilter2D();

        [GlyphDataSocket(typeof(ContactFilter2D), true, "contactFilter", (string)null, false, true, false)]
        public GlyphDataSocket contactFilterSocket = null;

        public ContactPoint2D[] local_contacts = default(ContactPoint2D[]);

        [GlyphDataSocket(typeof(ContactPoint2D[]), true, "contacts", (string)null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket contactsSocket = null;

        public int retValue = 0;

        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result = null;

        /// <summary>
        /// The filter is read before the array, matching the argument order of the overload called
        /// below.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            if(contactFilterSocket.isItemActive) { local_contactFilter = contactFilterSocket.GetData<ContactFilter2D>(); }

            if(contactsSocket.isItemActive) { local_contacts = contactsSocket.GetData<ContactPoint2D[]>(); }

            retValue = _refTarget.GetContacts(local_contactFilter, local_contacts);

            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }

        public override string GetTooltip() { return "Int Collider2D.GetContacts(ContactFilter2D contactFilter, ContactPoint2D[] contacts)\r\n\r\nRetrieves all contact points for this collider, with the results filtered by the ContactFilter2D.\r\n\r\ncontactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.\r\ncontactsAn array of ContactPoint2D used to receive the results.\r\nReturns the number of contacts placed in the contacts array.\r\n"; }
    }

    /// <summary>
    /// Collider array variant: the flow is the same, but the buffer is Collider2D[] and the
    /// returned count refers to colliders.
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D), typeof(Collider2D)),
        GlyphSupportsSocket(typeof(int)),
        GlyphNode("Physics/Collider2D/GetContacts", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetContacts (colliders)")
    ]
    public class GlyphCollider2DGetContacts_2 : GlyphOp
    {
        public Collider2D _refTarget = null;

        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        public Collider2D[] local_colliders = default(Collider2D[]);

        [GlyphDataSocket(typeof(Collider2D[]), true, "colliders", (string)null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket collidersSocket = null;

        public int retValue = 0;

        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result = null;

        /// <summary>
        /// Failure on a missing target leaves both local_colliders and retValue as they were.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            if(collidersSocket.isItemActive) { local_colliders = collidersSocket.GetData<Collider2D[]>(); }

            retValue = _refTarget.GetContacts(local_colliders);

            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }

        public override string GetTooltip() { return "Int Collider2D.GetContacts(Collider2D[] colliders)\r\n\r\nRetrieves all colliders in contact with this collider.\r\n\r\ncollidersAn array of Collider2D used to receive the results.\r\nReturns the number of contacts placed in the colliders array.\r\n"; }
    }

    /// <summary>
    /// Combines the contact filter with a Collider2D array buffer. It is the fourth overload on the
    /// shared GetContacts path.
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D), typeof(ContactFilter2D), typeof(Collider2D)),
        GlyphSupportsSocket(typeof(int)),
        GlyphNode("Physics/Collider2D/GetContacts", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetContacts (contactFilter, colliders)")
    ]
    public class GlyphCollider2DGetContacts_3 : GlyphOp
    {
        public Collider2D _refTarget = null;

        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        public ContactFilter2D local_contactFilter = new ContactFilter2D();

        [GlyphDataSocket(typeof(ContactFilter2D), true, "contactFilter", (string)null, false, true, false)]
        public GlyphDataSocket contactFilterSocket = null;

        public Collider2D[] local_colliders = default(Collider2D[]);

        [GlyphDataSocket(typeof(Collider2D[]), true, "colliders", (string)null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket collidersSocket = null;

        public int retValue = 0;

        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result = null;

        /// <summary>
        /// Both optional sockets are checked independently, so either one may be connected while
        /// the other falls back to its kept field.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            if(contactFilterSocket.isItemActive) { local_contactFilter = contactFilterSocket.GetData<ContactFilter2D>(); }

            if(collidersSocket.isItemActive) { local_colliders = collidersSocket.GetData<Collider2D[]>(); }

            retValue = _refTarget.GetContacts(local_contactFilter, local_colliders);

            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }

        public override string GetTooltip() { return "Int Collider2D.GetContacts(ContactFilter2D contactFilter, Collider2D[] colliders)\r\n\r\nRetrieves all colliders in contact with this collider, with the results filtered by the ContactFilter2D.\r\n\r\ncontactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.\r\ncollidersAn array of Collider2D used to receive the results.\r\nReturns the number of collidersplaced in the colliders array.\r\n"; }
    }

    /// <summary>
    /// Boolean test against one other collider. retValue stays false until Execute has completed
    /// once.
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D), typeof(Collider2D)),
        GlyphSupportsSocket(typeof(bool)),
        GlyphNode("Physics/Collider2D/IsTouching", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsTouching (collider)")
    ]
    public class GlyphCollider2DIsTouching : GlyphOp
    {
        public Collider2D _refTarget = null;

        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        public Collider2D local_collider = default(Collider2D);

        [GlyphDataSocket(typeof(Collider2D), true, "collider", (string)null, false, true, false)]
        public GlyphDataSocket colliderSocket = null;

        public bool retValue = false;

        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result = null;

        /// <summary>
        /// retValue is assigned before base.Execute, so nodes continuing from the returned
        /// execution plugs read the fresh result.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            // If the collider socket has never been active, local_collider is still its default,
            // and that is what IsTouching receives.
            if(colliderSocket.isItemActive) { local_collider = colliderSocket.GetData<Collider2D>(); }

            retValue = _refTarget.IsTouching(local_collider);

            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }

        public override string GetTooltip() { return "Bool Collider2D.IsTouching(Collider2D collider)\r\n\r\nCheck whether this collider is touching the collider or not.\r\n\r\ncolliderThe collider to check if it is touching this collider.\r\nWhether this collider is touching the collider or not.\r\n"; }
    }

    /// <summary>
    /// Layer test against a mask delivered as a plain int rather than a LayerMask.
    /// </summary>
    [
        GlyphSupportsPlug(typeof(Collider2D), typeof(int)),
        GlyphSupportsSocket(typeof(bool)),
        GlyphNode("Physics/Collider2D/IsTouchingLayers", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsTouchingLayers (layerMask)")
    ]
    public class GlyphCollider2DIsTouchingLayers_1 : GlyphOp
    {
        public Collider2D _refTarget = null;

        [GlyphDataSocket(typeof(Collider2D), true, "Collider2D", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        /// <summary>
        /// Defaults to 1, so until a value arrives only bit 0 of the mask is set. A later run with
        /// the socket inactive keeps the last mask read.
        /// </summary>
        public int local_layerMask = 1;

        [GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket = null;

        public bool retValue = false;

        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result = null;

        /// <summary>
        /// Same order as the other nodes: target check, optional mask read, the test, then
        /// base.Execute.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<Collider2D>();

            if(layerMaskSocket.isItemActive) { local_layerMask = layerMaskSocket.GetData<int>(); }

            retValue = _refTarget.IsTouchingLayers(local_layerMask);

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the stored bool boxed as object without repeating the test.
        /// </summary>
        public object ResultGetData() { return retValue; }

        public override string GetTooltip() { return "Bool Collider2D.IsTouchingLayers(Int layerMask)\r\n\r\nChecks whether this collider is touching any colliders on the specified layerMask or not.\r\n\r\nlayerMaskAny colliders on any of these layers count as touching.\r\nWhether this collider is touching any collider on the specified layerMask or not.\r\n"; }
    }
}
