/*
 * Builds expression-tree bindings that tie a ValidatedProperty to an Android view and to an error
 * label. Each BindValidatedProperty overload splits the property expression into lambdas for its
 * Value and IsValid members. It two-way binds Value to a target, then binds IsValid with an action
 * that shows or hides the error view through HandleVisibility. The string overload fixes the bound
 * member to EditText.Text, and the last overload takes a ready target expression and an explicit
 * error view.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Android.Widget;
using Domain.Properties;
using Microsoft.AppCenter.Crashes;
using Mobile.Shared.VelsaVio.Interfaces;

namespace Droid.VelsaVio.Helpers
{
	public static class BindingExtensions
	{
		/// <summary>
		/// Grafts the member picked by memberExpression onto obj's body, so () =&gt; x and t =&gt;
		/// t.Name give () =&gt; x.Name; the cast throws InvalidCastException when the selector body
		/// is not a plain member access.
		/// </summary>
		public static Expression<Func<U>> MemberLambda<T, U>(this Expression<Func<T>> obj, Expression<Func<T, U>> memberExpression)
		{
			var member = (MemberExpression)memberExpression.Body;
			return Expression.Lambda<Func<U>>(Expression.MakeMemberAccess(obj.Body, member.Member));
		}

		public static void BindValidatedProperty<T, U, S>(this IFenverexBindingService bindingService,
			Expression<Func<ValidatedProperty<T>>> validatedPropertyExpression,
			Expression<Func<S>> validatedFormFieldExpression,
			Expression<Func<U, T>> fieldSelector)
			where U : Android.Views.View
			where S : Controls.ValidatedFormFieldView<U>
		{
			// Compiled once here and invoked inside the IsValid callback, so each change re-reads
			// the current ValidatedProperty through the expression.
			var validatedPropertyFunction = validatedPropertyExpression.Compile();

			// First() throws InvalidOperationException if ValidatedProperty<T> has no member with
			// this name, so renaming Value or IsValid breaks these bindings at runtime.
			MemberInfo valueMember = typeof(ValidatedProperty<T>).GetMember("Value").First();
			MemberInfo validMember = typeof(ValidatedProperty<T>).GetMember("IsValid").First();

			MemberExpression valueMemberBody = Expression.MakeMemberAccess(validatedPropertyExpression.Body, valueMember);
			MemberExpression validMemberBody = Expression.MakeMemberAccess(validatedPropertyExpression.Body, validMember);

			Expression<Func<T>> validatedPropExpression = Expression.Lambda<Func<T>>(valueMemberBody);
			Expression<Func<bool>> validExpression = Expression.Lambda<Func<bool>>(validMemberBody);

			MemberInfo formFieldMember = typeof(Controls.ValidatedFormFieldView<U>).GetMember("FormField").First();
			MemberExpression fieldSelectorBody = (MemberExpression)fieldSelector.Body;

			// Chains two member accesses onto the form field view; with the EditText overload this
			// yields () => field.FormField.Text.
			Expression<Func<T>> formFieldExpression = Expression.Lambda<Func<T>>(
				Expression.MakeMemberAccess(
				Expression.MakeMemberAccess(
				validatedFormFieldExpression.Body, formFieldMember), fieldSelectorBody.Member));

			MemberInfo errorDisplayerMember = typeof(Controls.ValidatedFormFieldView<U>).GetMember("FormFieldErrorTextView").First();

			Expression<Func<TextView>> errorDisplayerExpression = Expression.Lambda<Func<TextView>>(Expression.MakeMemberAccess(
					validatedFormFieldExpression.Body, errorDisplayerMember));

			var errorViewFunc = errorDisplayerExpression.Compile();

			// A failed two-way binding is reported to App Center and swallowed, so the IsValid
			// binding below is still set up.
			try
			{
				bindingService.SetTwoWayBinding(validatedPropExpression, formFieldExpression);
			}
			catch (Exception e)
			{
				Crashes.TrackError(e);
			}

			bindingService.SetBinding(validExpression, () =>
			{
				TextView errorView = errorViewFunc();
				ValidatedProperty<T> validatedProperty = validatedPropertyFunction();
				errorView.HandleVisibility(validatedProperty);
			});
		}

		public static void BindValidatedProperty(this IFenverexBindingService bindingService,
			Expression<Func<ValidatedProperty<string>>> validatedPropertyExpression,
			Expression<Func<Controls.EditTextFormFieldView>> validatedFormFieldExpression)
		{
			bindingService.BindValidatedProperty<string, EditText, Controls.EditTextFormFieldView>(validatedPropertyExpression,
				validatedFormFieldExpression,
				e => e.Text);
		}

		public static void BindValidatedProperty<T>(this IFenverexBindingService bindingService,
			Expression<Func<ValidatedProperty<T>>> validatedPropertyExpression,
			Expression<Func<T>> targetExpression,
			Android.Views.View errorView)
		{
			var validatedPropertyFunction = validatedPropertyExpression.Compile();

			MemberInfo valueMember = typeof(ValidatedProperty<T>).GetMember("Value").First();
			MemberInfo validMember = typeof(ValidatedProperty<T>).GetMember("IsValid").First();

			MemberExpression valueMemberBody = Expression.MakeMemberAccess(validatedPropertyExpression.Body, valueMember);
			MemberExpression validMemberBody = Expression.MakeMemberAccess(validatedPropertyExpression.Body, validMember);

			Expression<Func<T>> validatedPropExpression = Expression.Lambda<Func<T>>(valueMemberBody);
			Expression<Func<bool>> validExpression = Expression.Lambda<Func<bool>>(validMemberBody);

			// Unlike the form-field overload, a failure here is not caught and reaches the caller
			// before the IsValid binding is made.
			bindingService.SetTwoWayBinding(validatedPropExpression, targetExpression);

			bindingService.SetBinding(validExpression, () =>
			{
				ValidatedProperty<T> validatedProperty = validatedPropertyFunction();
				errorView.HandleVisibility(validatedProperty);
			});
		}
	}
}
