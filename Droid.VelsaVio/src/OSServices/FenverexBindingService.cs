/*
 * Wraps MvvmLight's SetBinding so that every binding created for one source object is kept in a
 * list and can be detached together. SetSource must come first and only once, since every binding
 * is built on _source. DetachBindings detaches each recorded binding and empties the list, after
 * which the same service can bind again.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using GalaSoft.MvvmLight.Helpers;
using Mobile.Shared.VelsaVio.Interfaces;

namespace Droid.VelsaVio.OSServices
{
	public class FenverexBindingService : IFenverexBindingService
	{
		private object _source = null;
		private List<Binding> _bindingCollection = new List<Binding>();

		public void SetSource(object source)
		{
			if (_source == null)
			{
				_source = source;
				return;
			}

			// A second call with any source, even the same object, throws.
			throw new Exception("Source has already been set");
		}

		public void SetBinding<T>(Expression<Func<T>> expression, Action action)
		{
			// WhenSourceChanges runs action on each source change; the binding is still stored so
			// DetachBindings stops it.
			Binding<T, T> b = _source.SetBinding(expression).WhenSourceChanges(action);
			_bindingCollection.Add(b);
		}

		public void SetOneWayBinding<T>(Expression<Func<T>> sourceExpression, Expression<Func<T>> targetExpression)
		{
			Binding b = _source.SetBinding(sourceExpression, targetExpression, BindingMode.OneWay);
			_bindingCollection.Add(b);
		}

		public void SetTwoWayBinding<T>(Expression<Func<T>> sourceExpression, Expression<Func<T>> targetExpression)
		{
			Binding b = _source.SetBinding(sourceExpression, targetExpression, BindingMode.TwoWay);
			_bindingCollection.Add(b);
		}

		public void DetachBindings()
		{
			_bindingCollection.ForEach(b => { b.Detach(); });
			_bindingCollection.Clear();
		}

		public void SetOneWayBinding<T>(Expression<Func<T>> sourceExpression, Expression<Func<T>> targetExpression, string sourceEvent)
		{
			Binding<T, T> b = _source.SetBinding(sourceExpression, targetExpression, BindingMode.OneWay);

			// A null or blank event name leaves the binding's default change detection in place.
			if (!string.IsNullOrWhiteSpace(sourceEvent))
			{
				b.ObserveSourceEvent(sourceEvent);
			}

			_bindingCollection.Add(b);
		}

		public void SetTwoWayBinding<T>(Expression<Func<T>> sourceExpression,
										Expression<Func<T>> targetExpression,
										string sourceEvent,
										string targetEvent)
		{
			Binding<T, T> b = _source.SetBinding(sourceExpression, targetExpression, BindingMode.TwoWay);

			if (!string.IsNullOrWhiteSpace(sourceEvent))
			{
				b.ObserveSourceEvent(sourceEvent);
			}

			if (!string.IsNullOrWhiteSpace(targetEvent))
			{
				b.ObserveTargetEvent(targetEvent);
			}

			_bindingCollection.Add(b);
		}
	}
}
