/*
 * Base layout that ties MVVM bindings and event handlers to its window attachment. The constructor
 * resolves a binding service from the IoC container and makes the layout its source. Initialize
 * stores the view model, and only when one is set does attaching call SetupEventHandlers then
 * SetupBindings, which subclasses override. Detaching tears down bindings and handlers and tells
 * the view model it is disappearing, so a later re-attach builds everything afresh.
 */
using System;
using System.Linq.Expressions;
using Android.Content;
using Android.Util;
using Android.Widget;
using Mobile.Shared.Domain.ViewModels;
using Mobile.Shared.VelsaVio.Interfaces;
using Droid.VelsaVio.Helpers;
using Unity;

namespace Droid.VelsaVio.Layouts
{
	public class BaseLinearLayout : LinearLayout
	{
		protected IFenverexBindingService _bindingService;

		private ScreenViewModelBase _viewModel;

		public BaseLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			_bindingService = Mobile.Shared.VelsaVio.IoC
				.IocContainer
				.GetContainer()
				.Resolve<IFenverexBindingService>();

			// SetSource throws if the service already has a source, so this works only when the
			// container returns a service not yet used by another layout.
			_bindingService.SetSource(this);
		}

		/// <summary>
		/// Must be called before the layout is attached to a window; otherwise OnAttachedToWindow
		/// skips all setup.
		/// </summary>
		public virtual void Initialize(ScreenViewModelBase viewModel)
		{
			_viewModel = viewModel;
		}

		protected virtual void SetupEventHandlers()
		{
		}

		protected virtual void SetupBindings()
		{
		}

		void DetachBindings()
		{
			_bindingService.DetachBindings();
		}

		void DetachEventHandlers()
		{
			ViewExtensions.DetachEventHandlers(this);
		}

		protected override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();

			//setup our event handlers and bindings
			if (_viewModel != null)
			{
				SetupEventHandlers();
				SetupBindings();
			}
		}

		protected override void OnDetachedFromWindow()
		{
			base.OnDetachedFromWindow();

			//dispose of our event handlers and bindings
			DetachBindings();
			DetachEventHandlers();

			// Detach runs even when no view model was set; the null-conditional call then skips
			// ViewDisappearing.
			_viewModel?.ViewDisappearing();
		}

		/// <summary>
		/// These wrappers forward to the per-layout service, so every binding a subclass makes is
		/// recorded there and released on detach.
		/// </summary>
		protected void SetBinding<T>(Expression<Func<T>> expression, Action action)
		{
			_bindingService.SetBinding(expression, action);
		}

		protected void SetOneWayBinding<T>(Expression<Func<T>> sourceExpression, Expression<Func<T>> targetExpression)
		{
			_bindingService.SetOneWayBinding(sourceExpression, targetExpression);
		}

		protected void SetTwoWayBinding<T>(Expression<Func<T>> sourceExpression, Expression<Func<T>> targetExpression)
		{
			_bindingService.SetTwoWayBinding(sourceExpression, targetExpression);
		}

		protected void BindValidatedProperty<T, U>(Expression<Func<Domain.Properties.ValidatedProperty<T>>> validatedPropertyExpression,
			Expression<Func<Controls.ValidatedFormFieldView<U>>> validatedFormFieldExpression,
			Expression<Func<U, T>> fieldSelector)
			where U : Android.Views.View
		{
			_bindingService.BindValidatedProperty(validatedPropertyExpression, validatedFormFieldExpression, fieldSelector);
		}

		protected void BindValidatedProperty(Expression<Func<Domain.Properties.ValidatedProperty<string>>> validatedPropertyExpression,
			Expression<Func<Controls.EditTextFormFieldView>> validatedFormFieldExpression)
		{
			_bindingService.BindValidatedProperty(validatedPropertyExpression, validatedFormFieldExpression);
		}
		
		protected void BindValidatedProperty<T>(Expression<Func<Domain.Properties.ValidatedProperty<T>>> validatedPropertyExpression,
			Expression<Func<T>> targetExpression, 
			Android.Views.View errorView)
		{
			_bindingService.BindValidatedProperty(validatedPropertyExpression, targetExpression, errorView);
		}
	}
}
