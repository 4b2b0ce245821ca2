/*
 * A binding contract built on property expressions. SetSource takes the object that bindings refer
 * to. The Set*Binding methods link a source expression to an action, or to a target expression in
 * one or both directions. DetachBindings removes the bindings.
 */
using System;
using System.Linq.Expressions;

namespace Mobile.Shared.VelsaVio.Interfaces
{
    public interface IFenverexBindingService
    {
        void SetSource(Object source);

        void SetBinding<T>(Expression<Func<T>> expression, Action action);

        void SetOneWayBinding<T>(Expression<Func<T>> sourceExpression, Expression<Func<T>> targetExpression);
        /// <summary>
        /// These overloads take event names as strings, so a wrong name shows up only when the code
        /// runs, not when it compiles.
        /// </summary>
        void SetOneWayBinding<T>(Expression<Func<T>> sourceExpression, Expression<Func<T>> targetExpression, string sourceEvent);

        void SetTwoWayBinding<T>(Expression<Func<T>> sourceExpression, Expression<Func<T>> targetExpression);
        void SetTwoWayBinding<T>(Expression<Func<T>> sourceExpression, Expression<Func<T>> targetExpression, string sourceEvent, string targetEvent);

        void DetachBindings();

    }
}
