/*
 * Base RecyclerView adapter that keeps every view holder it creates so it can strip all their
 * bindings and event handlers at once. Subclasses build holders in CreateNewViewHolder and fill
 * them in SetViewHolderData, after which OnBindViewHolder lets the holder rebuild its own
 * bindings. TView serves only as a key: pause and destroy messages from the messenger act on this
 * adapter when their Type equals typeof(TView). Bindings are detached on a matching pause, before
 * NotifyDataSetChanged and when the adapter leaves its RecyclerView; that last step also drops the
 * messenger registrations.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using GalaSoft.MvvmLight.Messaging;

namespace Droid.VelsaVio.BaseRecyclerView
{
    public abstract class BaseRecyclerAdapter<TView> : RecyclerView.Adapter
    {
        #region Fields
        /// <summary>
        /// Filled by OnCreateViewHolder and walked by DetachAllBindings.
        /// </summary>
        List<BaseViewHolder> _viewHolders;
        #endregion

        #region Constructor

        public BaseRecyclerAdapter() : base()
        {
            _viewHolders = new List<BaseViewHolder>();

            // With receiveDerivedMessagesToo false, only messages of exactly this type reach the
            // handler, not subclasses of it.
            Messenger.Default.Register<ViewPauseMessage>(
                recipient: this,
                action: ViewDidPause,
                receiveDerivedMessagesToo: false);

            Messenger.Default.Register<ViewDestroyMessage>(
            recipient: this,
                action: ViewWasDestroyed,
                receiveDerivedMessagesToo: false);
        }
        #endregion

        #region Public methods

        public void ViewDidPause(ViewPauseMessage ViewDidDisappear)
        {
            // A pause addressed to another view type is ignored, so several adapters can listen at
            // once.
            if		( typeof(TView) == ViewDidDisappear.Type)
            {
                          DetachAllBindings();
            }
        }

        public void ViewWasDestroyed(ViewDestroyMessage ViewWasDestroyed)
        {
            if (typeof(TView) == ViewWasDestroyed.Type)
            {
                // Unregister(this) removes both registrations made in the constructor, so no
                // further pause messages arrive either.
                Messenger.Default.Unregister(this);
            }
        }
        #endregion

        #region Private methods
        private void DetachAllBindings()
        {
            foreach (var holder in _viewHolders)
            {
                holder.DetachBindings();
                holder.DetachEventHandlers();
            }
        }
        #endregion

        #region implemented abstract methods
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var viewHolder = CreateNewViewHolder(parent, viewType);
            viewHolder.OnViewHolderCreated();
            // Recording the holder here is what lets DetachAllBindings reach holders the
            // RecyclerView is still showing.
            _viewHolders.Add(viewHolder);
            return viewHolder;
        }

        public override void OnDetachedFromRecyclerView(RecyclerView recyclerView)
        {
            base.OnDetachedFromRecyclerView(recyclerView);
            DetachAllBindings();
            Messenger.Default.Unregister(this);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Holders reaching here are the BaseViewHolder instances returned by
            // OnCreateViewHolder; the data is set before the holder rebuilds its bindings so they
            // see the new item.
            var viewHolder = holder as BaseViewHolder;
            SetViewHolderData(viewHolder, position);
            viewHolder.OnBindViewHolder();
        }
        #endregion

        #region New public abstract members
        protected abstract void SetViewHolderData(BaseViewHolder holder, int position);
        protected abstract BaseViewHolder CreateNewViewHolder(ViewGroup parent, int viewType);
        #endregion

        #region Overridden Method
        public void NotifyDataSetChanged()
        {
            // Clears every holder's bindings before the base notify; holders that get rebound set
            // them up again in OnBindViewHolder.
            DetachAllBindings();
            base.NotifyDataSetChanged();
        }
        #endregion
    }
}
