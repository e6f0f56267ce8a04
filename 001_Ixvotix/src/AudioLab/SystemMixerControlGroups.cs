/*
 * Groups eight kinds of user-defined mixer control collections under one VclProperty and ties
 * their lifetime to it: faders, lists, boolean and integer meters, numbers, sliders, switches and
 * times. Each constructor either builds all eight collections empty or, when given a source
 * object, builds each one from the source's matching collection. Every collection gets this object
 * as its container and its property name as a string. A setter first detaches the current
 * collection with Remove_VCL_Child and then constructs a new one from the assigned value. Teardown
 * runs from the collections to the base: VCL_DestroyIntStorge and Dispose(true) both visit each
 * non-null collection before calling the base implementation.
 */
namespace Ixvotix.AudioLab
{
    /// <summary>
    /// ToolboxItem(false) keeps the class out of the designer toolbox, so it is reached only as a
    /// property of another component, not dropped onto a form.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Class that contains all the user created collections of controls.")]
    public class SystemMixerControlGroups : Vcl.VclProperty
    {
        /// <summary>
        /// DesignerSerializationVisibility.Content tells designer serialization to write the
        /// members of the collection instead of assigning a new property object, so generated code
        /// fills the existing collection. Browsable(true) shows it in the property grid. Every
        /// collection property below carries the same three attributes.
        /// </summary>
        [System.ComponentModel.Description("Collection of user defined faders.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(true)]
        public SystemMixerFaderCollection Faders
        {
            // Returns the collection held in the field. This is the one built by a constructor or
            // by the last setter call, never the object that was passed to the setter.
            get { return __m_VCL_Faders; }
            set
            {
                // The current collection is detached as a child before the field is overwritten.
                // After this the old instance can no longer be reached through this property.
                Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_Faders);
                // The assigned value only serves as the source for a new collection owned by this
                // object. So reading Faders right after setting it returns a different instance
                // whose container is this object. The name string must stay equal to the one the
                // constructors use.
                __m_VCL_Faders = new SystemMixerFaderCollection(this, "Faders", value);
            }
        }

        [System.ComponentModel.Description("Collection of user defined List controls.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(true)]
        public SystemMixerListCollection Lists
        {
            get { return __m_VCL_Lists; }
            set
            {
                // Same detach-then-rebuild sequence as Faders. The old Lists collection is removed
                // before the replacement exists, so a throwing constructor leaves the field on the
                // detached instance.
                Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_Lists);
                // "Lists" ties the new collection to this property name, matching the constructors
                // and the copy constructors.
                __m_VCL_Lists = new SystemMixerListCollection(this, "Lists", value);
            }
        }

        [System.ComponentModel.Description("Collection of user defined Boolean Meters.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(true)]
        public SystemMixerBooleanMeterCollection BoolMeters
        {
            get { return __m_VCL_BoolMeters; }
            set
            {
                Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_BoolMeters);
                // As with every setter here, the object given by the caller is not stored; only a
                // new collection built from it is.
                __m_VCL_BoolMeters = new SystemMixerBooleanMeterCollection(this, "BoolMeters", value);
            }
        }

        [System.ComponentModel.Description("Collection of user defined Integer Meters.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(true)]
        public SystemMixerIntegerMeterCollection IntegerMeters
        {
            get { return __m_VCL_IntegerMeters; }
            set
            {
                Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_IntegerMeters);
                // The cast to Vcl.IVclContainer on the line above is what Remove_VCL_Child takes,
                // so each collection type is handled as a container child of this object.
                __m_VCL_IntegerMeters = new SystemMixerIntegerMeterCollection(this, "IntegerMeters", value);
            }
        }

        [System.ComponentModel.Description("Collection of user defined number controls.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(true)]
        public SystemMixerNumberCollection Numbers
        {
            get { return __m_VCL_Numbers; }
            set
            {
                Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_Numbers);
                // Property name and field name pair up one to one; a new collection type needs its
                // own field, setter, constructor lines and teardown lines to stay consistent.
                __m_VCL_Numbers = new SystemMixerNumberCollection(this, "Numbers", value);
            }
        }

        [System.ComponentModel.Description("Collection of user defined sliders.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(true)]
        public SystemMixerSliderCollection Sliders
        {
            get { return __m_VCL_Sliders; }
            set
            {
                Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_Sliders);
                // Same rebuild pattern; "Sliders" must match the name passed in every constructor.
                __m_VCL_Sliders = new SystemMixerSliderCollection(this, "Sliders", value);
            }
        }

        [System.ComponentModel.Description("Collection of user defined switches.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(true)]
        public SystemMixerSwitchCollection Switches
        {
            get { return __m_VCL_Switches; }
            set
            {
                Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_Switches);
                // Same rebuild pattern; "Switches" must match the name passed in every
                // constructor.
                __m_VCL_Switches = new SystemMixerSwitchCollection(this, "Switches", value);
            }
        }

        [System.ComponentModel.Description("Collection of user defined Time Controls.")]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [System.ComponentModel.Browsable(true)]
        public SystemMixerTimeCollection Times
        {
            get { return __m_VCL_Times; }
            set
            {
                Remove_VCL_Child((Vcl.IVclContainer)__m_VCL_Times);
                // Same rebuild pattern; "Times" is the last of the eight and is also created and
                // torn down last.
                __m_VCL_Times = new SystemMixerTimeCollection(this, "Times", value);
            }
        }

        /// <summary>
        /// One backing field per property. All eight are non-null after every constructor except
        /// the two copying ones when given a null source, which is why every teardown path tests
        /// each field.
        /// </summary>
        private SystemMixerFaderCollection __m_VCL_Faders;
        private SystemMixerListCollection __m_VCL_Lists;
        private SystemMixerBooleanMeterCollection __m_VCL_BoolMeters;
        private SystemMixerIntegerMeterCollection __m_VCL_IntegerMeters;
        private SystemMixerNumberCollection __m_VCL_Numbers;
        private SystemMixerSliderCollection __m_VCL_Sliders;
        private SystemMixerSwitchCollection __m_VCL_Switches;
        private SystemMixerTimeCollection __m_VCL_Times;

        /// <summary>
        /// Forwards the request to each collection in field order and calls the base last, so the
        /// base's own work runs only after every child has been handled.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            if (__m_VCL_Faders != null) __m_VCL_Faders.VCL_DestroyIntStorge();
            if (__m_VCL_Lists != null) __m_VCL_Lists.VCL_DestroyIntStorge();
            if (__m_VCL_BoolMeters != null) __m_VCL_BoolMeters.VCL_DestroyIntStorge();
            if (__m_VCL_IntegerMeters != null) __m_VCL_IntegerMeters.VCL_DestroyIntStorge();
            if (__m_VCL_Numbers != null) __m_VCL_Numbers.VCL_DestroyIntStorge();
            if (__m_VCL_Sliders != null) __m_VCL_Sliders.VCL_DestroyIntStorge();
            if (__m_VCL_Switches != null) __m_VCL_Switches.VCL_DestroyIntStorge();
            if (__m_VCL_Times != null) __m_VCL_Times.VCL_DestroyIntStorge();
            // Reached even when some fields are null, for example after a copy constructor got a
            // null source.
            base.VCL_DestroyIntStorge();
        }

        /// <summary>
        /// Handle-based constructor: base(handle) runs first, then the eight empty collections are
        /// created in field order.
        /// </summary>
        public SystemMixerControlGroups(int handle) : base(handle)
        {
            bool __CTOR_SUCCEEDED__ = false;
            try
            {
                // Each collection receives this object as its container and its property name;
                // these strings are the same ones the setters pass.
                __m_VCL_Faders = new SystemMixerFaderCollection(this, "Faders");
                __m_VCL_Lists = new SystemMixerListCollection(this, "Lists");
                __m_VCL_BoolMeters = new SystemMixerBooleanMeterCollection(this, "BoolMeters");
                __m_VCL_IntegerMeters = new SystemMixerIntegerMeterCollection(this, "IntegerMeters");
                __m_VCL_Numbers = new SystemMixerNumberCollection(this, "Numbers");
                __m_VCL_Sliders = new SystemMixerSliderCollection(this, "Sliders");
                __m_VCL_Switches = new SystemMixerSwitchCollection(this, "Switches");
                __m_VCL_Times = new SystemMixerTimeCollection(this, "Times");
                __CTOR_SUCCEEDED__ = true;
            }
            finally
            {
                // The flag is set only after all eight collections exist, so any constructor
                // exception reaches this point with it false and the base is released before the
                // exception propagates. The call goes to base.Dispose directly, so DisposeComponent is not run
                // here.
                if (!__CTOR_SUCCEEDED__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Copying constructor for a given container and handle. Each new collection is built from
        /// the source's matching collection, read through its public getters.
        /// </summary>
        public SystemMixerControlGroups(Vcl.IVclContainer container, int handle, SystemMixerControlGroups other) :
            base(container, handle, other)
        {
            bool __CTOR_SUCCEEDED__ = false;
            try
            {
                // A null source counts as success, so the eight collection fields stay null; DisposeComponent
                // checks each one for null for this reason.
                if (other == null)
                {
                    __CTOR_SUCCEEDED__ = true;
                    return;
                }

                // Reading other.Faders and the rest goes through the getters, so the copy takes
                // whatever collections the source currently holds, including ones replaced by
                // setters. If one constructor throws, the collections after it are never created.
                __m_VCL_Faders = new SystemMixerFaderCollection(this, "Faders", other.Faders);
                __m_VCL_Lists = new SystemMixerListCollection(this, "Lists", other.Lists);
                __m_VCL_BoolMeters = new SystemMixerBooleanMeterCollection(this, "BoolMeters", other.BoolMeters);
                __m_VCL_IntegerMeters = new SystemMixerIntegerMeterCollection(this, "IntegerMeters", other.IntegerMeters);
                __m_VCL_Numbers = new SystemMixerNumberCollection(this, "Numbers", other.Numbers);
                __m_VCL_Sliders = new SystemMixerSliderCollection(this, "Sliders", other.Sliders);
                __m_VCL_Switches = new SystemMixerSwitchCollection(this, "Switches", other.Switches);
                __m_VCL_Times = new SystemMixerTimeCollection(this, "Times", other.Times);
                __CTOR_SUCCEEDED__ = true;
            }
            finally
            {
                // Same cleanup rule as the first constructor.
                if (!__CTOR_SUCCEEDED__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Builds the same eight empty collections as the handle-only constructor; only the base
        /// constructor that runs is different.
        /// </summary>
        public SystemMixerControlGroups(Vcl.IVclContainer container, int handle) :
            base(container, handle)
        {
            bool __CTOR_SUCCEEDED__ = false;
            try
            {
                __m_VCL_Faders = new SystemMixerFaderCollection(this, "Faders");
                __m_VCL_Lists = new SystemMixerListCollection(this, "Lists");
                __m_VCL_BoolMeters = new SystemMixerBooleanMeterCollection(this, "BoolMeters");
                __m_VCL_IntegerMeters = new SystemMixerIntegerMeterCollection(this, "IntegerMeters");
                __m_VCL_Numbers = new SystemMixerNumberCollection(this, "Numbers");
                __m_VCL_Sliders = new SystemMixerSliderCollection(this, "Sliders");
                __m_VCL_Switches = new SystemMixerSwitchCollection(this, "Switches");
                __m_VCL_Times = new SystemMixerTimeCollection(this, "Times");
                __CTOR_SUCCEEDED__ = true;
            }
            finally
            {
                if (!__CTOR_SUCCEEDED__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Copying constructor keyed by a property name instead of a handle. Its body matches the
        /// handle-based copy constructor, including leaving all fields null when other is null.
        /// </summary>
        public SystemMixerControlGroups(Vcl.IVclContainer container, string property_name, SystemMixerControlGroups other) :
            base(container, property_name, other)
        {
            bool __CTOR_SUCCEEDED__ = false;
            try
            {
                // Returning from inside try still runs the finally block; because the flag is
                // already true there, that block does nothing.
                if (other == null)
                {
                    __CTOR_SUCCEEDED__ = true;
                    return;
                }

                __m_VCL_Faders = new SystemMixerFaderCollection(this, "Faders", other.Faders);
                __m_VCL_Lists = new SystemMixerListCollection(this, "Lists", other.Lists);
                __m_VCL_BoolMeters = new SystemMixerBooleanMeterCollection(this, "BoolMeters", other.BoolMeters);
                __m_VCL_IntegerMeters = new SystemMixerIntegerMeterCollection(this, "IntegerMeters", other.IntegerMeters);
                __m_VCL_Numbers = new SystemMixerNumberCollection(this, "Numbers", other.Numbers);
                __m_VCL_Sliders = new SystemMixerSliderCollection(this, "Sliders", other.Sliders);
                __m_VCL_Switches = new SystemMixerSwitchCollection(this, "Switches", other.Switches);
                __m_VCL_Times = new SystemMixerTimeCollection(this, "Times", other.Times);
                __CTOR_SUCCEEDED__ = true;
            }
            finally
            {
                if (!__CTOR_SUCCEEDED__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Property-name constructor that builds empty collections; the base receives the container
        /// and the name.
        /// </summary>
        public SystemMixerControlGroups(Vcl.IVclContainer container, string property_name) :
            base(container, property_name)
        {
            bool __CTOR_SUCCEEDED__ = false;
            try
            {
                __m_VCL_Faders = new SystemMixerFaderCollection(this, "Faders");
                __m_VCL_Lists = new SystemMixerListCollection(this, "Lists");
                __m_VCL_BoolMeters = new SystemMixerBooleanMeterCollection(this, "BoolMeters");
                __m_VCL_IntegerMeters = new SystemMixerIntegerMeterCollection(this, "IntegerMeters");
                __m_VCL_Numbers = new SystemMixerNumberCollection(this, "Numbers");
                __m_VCL_Sliders = new SystemMixerSliderCollection(this, "Sliders");
                __m_VCL_Switches = new SystemMixerSwitchCollection(this, "Switches");
                __m_VCL_Times = new SystemMixerTimeCollection(this, "Times");
                __CTOR_SUCCEEDED__ = true;
            }
            finally
            {
                if (!__CTOR_SUCCEEDED__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Container-only constructor; the body is the same as the other non-copying constructors.
        /// </summary>
        public SystemMixerControlGroups(Vcl.IVclContainer container) :
            base(container)
        {
            bool __CTOR_SUCCEEDED__ = false;
            try
            {
                __m_VCL_Faders = new SystemMixerFaderCollection(this, "Faders");
                __m_VCL_Lists = new SystemMixerListCollection(this, "Lists");
                __m_VCL_BoolMeters = new SystemMixerBooleanMeterCollection(this, "BoolMeters");
                __m_VCL_IntegerMeters = new SystemMixerIntegerMeterCollection(this, "IntegerMeters");
                __m_VCL_Numbers = new SystemMixerNumberCollection(this, "Numbers");
                __m_VCL_Sliders = new SystemMixerSliderCollection(this, "Sliders");
                __m_VCL_Switches = new SystemMixerSwitchCollection(this, "Switches");
                __m_VCL_Times = new SystemMixerTimeCollection(this, "Times");
                __CTOR_SUCCEEDED__ = true;
            }
            finally
            {
                if (!__CTOR_SUCCEEDED__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// No base call is written, so the parameterless base constructor runs before the
        /// collections are created.
        /// </summary>
        public SystemMixerControlGroups()
        {
            bool __CTOR_SUCCEEDED__ = false;
            try
            {
                __m_VCL_Faders = new SystemMixerFaderCollection(this, "Faders");
                __m_VCL_Lists = new SystemMixerListCollection(this, "Lists");
                __m_VCL_BoolMeters = new SystemMixerBooleanMeterCollection(this, "BoolMeters");
                __m_VCL_IntegerMeters = new SystemMixerIntegerMeterCollection(this, "IntegerMeters");
                __m_VCL_Numbers = new SystemMixerNumberCollection(this, "Numbers");
                __m_VCL_Sliders = new SystemMixerSliderCollection(this, "Sliders");
                __m_VCL_Switches = new SystemMixerSwitchCollection(this, "Switches");
                __m_VCL_Times = new SystemMixerTimeCollection(this, "Times");
                __CTOR_SUCCEEDED__ = true;
            }
            finally
            {
                if (!__CTOR_SUCCEEDED__)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Disposes the collections in field order and skips null ones. In this class it is called
        /// only from Dispose(true), never from the constructors' failure paths.
        /// </summary>
        private void DisposeComponent()
        {
            // If m_IsDisposed is already true, no collection is disposed again, and a repeated
            // Dispose(true) goes straight on to the base call.
            if (m_IsDisposed)
            {
                return;
            }
            // If one collection's Dispose throws, the remaining ones are skipped here. The finally
            // in Dispose(bool) still reaches the base.
            if (__m_VCL_Faders != null) __m_VCL_Faders.Dispose();
            if (__m_VCL_Lists != null) __m_VCL_Lists.Dispose();
            if (__m_VCL_BoolMeters != null) __m_VCL_BoolMeters.Dispose();
            if (__m_VCL_IntegerMeters != null) __m_VCL_IntegerMeters.Dispose();
            if (__m_VCL_Numbers != null) __m_VCL_Numbers.Dispose();
            if (__m_VCL_Sliders != null) __m_VCL_Sliders.Dispose();
            if (__m_VCL_Switches != null) __m_VCL_Switches.Dispose();
            if (__m_VCL_Times != null) __m_VCL_Times.Dispose();
        }

        /// <summary>
        /// On true the collections are disposed first and the base afterwards; on false only the
        /// base is called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponent();
                }
                finally
                {
                    // Placed in finally so the base is released even when disposing a collection
                    // throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path the collections are other managed objects that may already
                // have been finalized, so they are not touched; only the base gets the call.
                base.Dispose(false);
            }
        }
    }
}
