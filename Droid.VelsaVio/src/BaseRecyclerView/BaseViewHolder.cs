/*
 * Message types carrying a Type are used to address pause and destroy events to adapters keyed by
 * that type, and the base holder class is what those adapters create. Each holder resolves a
 * binding service from the IoC container, registers itself as its source and exposes binding
 * helpers that forward to it. OnBindViewHolder is the rebuild step: it clears existing event
 * handlers and bindings, then calls three virtual setup hooks in a fixed order. As a result, a
 * recycled holder starts from nothing each time it is bound.
 */
using System;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Mobile.Shared.VelsaVio.Interfaces;
using Unity;
using Mobile.Shared.VelsaVio.IoC;
using Droid.VelsaVio.Helpers;

namespace Droid.VelsaVio.BaseRecyclerView
{
    public class ViewDestroyMessage
    {
        #region Contructor
        public ViewDestroyMessage(Type TView)
        {
            Type = TView;
        }
        #endregion

        #region Public methods
        public Type Type { get; set; }
        #endregion
    }

    public class ViewPauseMessage
    {
        #region Contructor
        public ViewPauseMessage(Type TView)
        {
            Type = TView;
        }
        #endregion

        #region Public methods
        public Type Type { get; set; }
        #endregion
    }

    public class BaseViewHolder : RecyclerView.ViewHolder
    {
        #region Fields
        private IFenverexBindingService _bindingService;
        #endregion

        #region Contructor
        public BaseViewHolder(View view) : base(view)
        {
            _bindingService = IocContainer.GetContainer().Resolve<IFenverexBindingService>();
            // The holder is set as the source before any of the binding helpers below can be
            // called.
            _bindingService.SetSource(this);
        }
        #endregion

        #region IFenverexBindingService     
        public void SetBinding<T>(System.Linq.Expressions.Expression<Func<T>> expression, Action action)
        {
            _bindingService.SetBinding(expression, action);
        }

        public void SetOneWayBinding<T>(System.Linq.Expressions.Expression<Func<T>> sourceExpression, System.Linq.Expressions.Expression<Func<T>> targetExpression)
        {
            _bindingService.SetOneWayBinding(sourceExpression, targetExpression);
        }

        public void SetTwoWayBinding<T>(System.Linq.Expressions.Expression<Func<T>> sourceExpression, System.Linq.Expressions.Expression<Func<T>> targetExpression)
        {
            _bindingService.SetTwoWayBinding(sourceExpression, targetExpression);
        }

        public void DetachBindings()
        {
            _bindingService.DetachBindings();
        }
        #endregion

        #region Public methods

        public void DetachEventHandlers()
        {
            // Event handlers are removed by the shared ViewExtensions helper with this holder as
            // the target.
            ViewExtensions.DetachEventHandlers(this);
        }

        /// <summary>
        /// Called by the adapter once, right after creation and before the holder is first bound.
        /// </summary>
        public virtual void OnViewHolderCreated()
        {
            //Intentionally left as blank, as it should be implemented by sub classes
        }

        protected virtual void SetupBindings()
        {
            //Intentionally left as blank, as it should be implemented by sub classes
        }

        protected virtual void SetupViewHolder()
        {
        }

        protected virtual void SetupEventHandlers()
        {
        }

        public void OnBindViewHolder()
        {
            // Removing the previous bind's handlers and bindings first means the setup hooks below
            // add to an empty state.
            DetachEventHandlers();
            DetachBindings();
            // View setup runs before bindings, and event handlers are attached last.
            SetupViewHolder();
            SetupBindings();
            SetupEventHandlers();
        }
        #endregion
    }
}
