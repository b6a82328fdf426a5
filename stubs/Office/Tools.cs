// Stand-in for the VSTO runtime of the host, not the real thing: the factory handed to the
// add-in, the add-in base class that runs its startup and shutdown, and the task pane list.
using System;
using Microsoft.Office.Tools.Ribbon;

namespace Microsoft.Office.Tools
{
    /// <summary>
    /// Made by the host with its Application. The add-in reads the Application through
    /// AddInBase.GetHostItem and builds its ribbon with GetRibbonFactory.
    /// </summary>
    public class Factory
    {
        private readonly RibbonFactory _ribbonFactory = new RibbonFactory();

        public Factory(Microsoft.Office.Interop.PowerPoint.Application application)
        {
            Application = application;
        }

        internal Microsoft.Office.Interop.PowerPoint.Application Application { get; }

        /// <summary>Always the same RibbonFactory, which also keeps the ribbons made with it.</summary>
        public RibbonFactory GetRibbonFactory()
        {
            return _ribbonFactory;
        }

        /// <summary>An empty task pane list; the arguments are not used.</summary>
        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(object hostItemProvider,
            IServiceProvider serviceProvider, string primaryCookie, string identifier, object containerComponent)
        {
            return new CustomTaskPaneCollection();
        }
    }

    /// <summary>The add-in's task panes. This host shows none.</summary>
    public class CustomTaskPaneCollection : IDisposable
    {
        internal CustomTaskPaneCollection()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Data cache of a document-level host. This host has none, so DataHost is null.</summary>
    public interface ICachedDataHost
    {
        bool IsCacheInitialized { get; }

        void FillCachedData(object hostItem);

        void StartCaching(object hostItem, string memberName);

        void StopCaching(object hostItem, string memberName);

        bool IsCached(object hostItem, string memberName);

        bool NeedsFill(object hostItem, string memberName);
    }

    /// <summary>
    /// Base of the add-in class. The host constructs the add-in, calls HostStartup to load it
    /// and HostShutdown to unload it.
    /// </summary>
    public abstract class AddInBase
    {
        private readonly Factory _factory;

        protected AddInBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie, string identifier)
        {
            _factory = factory;
        }

        public event EventHandler Startup;

        public event EventHandler Shutdown;

        /// <summary>Always null: this host keeps no cached data.</summary>
        protected ICachedDataHost DataHost
        {
            get { return null; }
        }

        /// <summary>Loads the add-in: Initialize, InitializeDataBindings, then FinishInitialization.</summary>
        public void HostStartup()
        {
            Initialize();
            InitializeDataBindings();
            FinishInitialization();
        }

        /// <summary>Unloads the add-in: OnShutdown, which raises Shutdown.</summary>
        public void HostShutdown()
        {
            OnShutdown();
        }

        protected virtual void Initialize()
        {
        }

        protected virtual void InitializeDataBindings()
        {
        }

        protected virtual void FinishInitialization()
        {
            OnStartup();
        }

        protected virtual void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The host's Application object, the only host item here.</summary>
        protected T GetHostItem<T>(Type type, string primaryCookie)
        {
            if (type != typeof(Microsoft.Office.Interop.PowerPoint.Application))
            {
                throw new ArgumentException("This host only provides its Application.", nameof(type));
            }
            return (T)(object)_factory.Application;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
