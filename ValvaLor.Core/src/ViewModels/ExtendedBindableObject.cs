/*
 * Raises Xamarin.Forms property-change notifications from a lambda that names the property,
 * reading the member name out of the expression tree.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels
{
    public abstract class ExtendedBindableObject : BindableObject
    {
        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var name = GetMemberInfo(property).Name;
            OnPropertyChanged(name);
        }

        private MemberInfo GetMemberInfo(Expression expression)
        {
            MemberExpression body;
            var lambda = (LambdaExpression) expression;

            // A Convert node appears when T differs from the property type, for example () =>
            // Count with T as object, and the member is read from its operand. Any other body
            // shape throws InvalidCastException.
            if (lambda.Body is UnaryExpression)
            {
                var unaryExpression = (UnaryExpression) lambda.Body;
                body = (MemberExpression) unaryExpression.Operand;
            }
            else
            {
                body = (MemberExpression) lambda.Body;
            }

            return body.Member;
        }
    }
}
