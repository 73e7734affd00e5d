// Stand-in for Telerik JustMock, which no registry here serves: only the members that the tests call.
// Mock.Create makes a mock of an interface through Castle DynamicProxy; Mock.Arrange(...).Returns(value)
// makes later calls of that member with those argument values return value; other calls return the default.
// An arrangement on an object that is not a mock (JustMock's profiler feature, not rebuilt here) is accepted
// and does nothing: that object's own code keeps running.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Castle.DynamicProxy;

namespace Telerik.JustMock
{
    public static class Mock
    {
        private static readonly ProxyGenerator generator = new ProxyGenerator();

        public static T Create<T>() where T : class
        {
            return generator.CreateInterfaceProxyWithoutTarget<T>(new Arrangements());
        }

        public static Arrangement<TResult> Arrange<TResult>(Expression<Func<TResult>> call)
        {
            Expression instance;
            MethodInfo method;
            IEnumerable<Expression> args = Enumerable.Empty<Expression>();
            MemberExpression member = call.Body as MemberExpression;
            if (member != null)
            {
                instance = member.Expression;
                method = ((PropertyInfo)member.Member).GetGetMethod();
            }
            else
            {
                MethodCallExpression methodCall = (MethodCallExpression)call.Body;
                instance = methodCall.Object;
                method = methodCall.Method;
                args = methodCall.Arguments;
            }
            IProxyTargetAccessor mock = Evaluate(instance) as IProxyTargetAccessor;
            Arrangements arrangements = mock == null ? new Arrangements() : (Arrangements)mock.GetInterceptors()[0];
            object[] values = args.Select(Evaluate).ToArray();
            return new Arrangement<TResult>(value => arrangements.Add(Tuple.Create(method, values, value)));
        }

        private static object Evaluate(Expression expression)
        {
            return Expression.Lambda(expression).Compile().DynamicInvoke();
        }
    }

    public class Arrangement<TResult>
    {
        private readonly Action<object> returns;

        internal Arrangement(Action<object> returns)
        {
            this.returns = returns;
        }

        public void Returns(TResult value)
        {
            returns(value);
        }
    }

    internal class Arrangements : List<Tuple<MethodInfo, object[], object>>, IInterceptor
    {
        public void Intercept(IInvocation invocation)
        {
            // The latest arrangement for this member and these argument values wins.
            Tuple<MethodInfo, object[], object> found = this.LastOrDefault(
                a => a.Item1.Equals(invocation.Method) && a.Item2.SequenceEqual(invocation.Arguments));
            Type type = invocation.Method.ReturnType;
            bool valueType = type.IsValueType && type != typeof(void);
            invocation.ReturnValue = found != null ? found.Item3 : (valueType ? Activator.CreateInstance(type) : null);
        }
    }
}
