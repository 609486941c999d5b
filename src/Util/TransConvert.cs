/*
 * Builds, once for each TSource/TTarget pair, a compiled delegate Trans that creates a new TTarget
 * and copies each readable source property into the writable target property of the same name. The
 * static constructor calls GetMap, which wraps the body from GetExpression in a lambda over
 * parameter p and compiles it. GetExpression binds properties of equal type directly and passes
 * differing class types to GetInitExpression. GetInitExpression maps nested objects by recursing
 * into GetExpression and maps collections element by element. The parentTypes chain carried
 * through the recursion stops types that refer to each other, and each nested mapping it returns
 * yields null for a null source.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Util
{
    /// <summary> 
    /// TransConvert类是将一个类的属性的值传到另一个转换的类对应的属性中 
    /// 两个类转换需要符合以下特点
    /// 1是相同对象主(属性必须都是publick)
    /// 2是传入对象主(属性必须都是publick 和get)
    /// 3是传回对象主(属性必须都是publick 和set)
    /// </summary> 
    public static class TransConvert<TSource, TTarget>
        where TSource : class
        where TTarget : class
    {
        /// <summary> 
        /// 类型转换 
        /// </summary> 
        public static readonly Func<TSource, TTarget> Trans;

        #region static constructor
        static TransConvert()
        {
            // A static constructor runs once per closed generic type, so the tree is built and
            // compiled once and every later Trans call reuses the delegate; an exception thrown
            // while building reaches callers as a TypeInitializationException on first use.
            if (Trans == null) Trans = GetMap();
        }
        #endregion

        /// <summary> 
        /// 通过表达式树在运行时直接构造类型转换的代码和进行编译
        /// </summary> 
        private static Func<TSource, TTarget> GetMap()
        {
            //定义变量类型

            Type sourceType = typeof(TSource);
            Type targetType = typeof(TTarget);

            //创建表达式树的参数 要转换的对象 p
            ParameterExpression parameterExpression = Expression.Parameter(sourceType, "p");

            // Produces the body new TTarget { ... } with every binding reading from the parameter
            // p, so TTarget needs a public parameterless constructor.
            var memberInitExpression = GetExpression(parameterExpression, sourceType, targetType);

            Expression<Func<TSource, TTarget>> lambda = Expression.Lambda<Func<TSource, TTarget>>(memberInitExpression, new ParameterExpression[] { parameterExpression });

            // Compiling turns the tree into a callable delegate; this is the costly step that the
            // static field keeps from repeating.
            return lambda.Compile();
        }

        /// <summary> 
        /// 补充属性
        /// </summary> 
        /// <param name="parameterExpression">传入对象的表达式</param>
        /// <param name="sourceType">传入对象类型</param>
        /// <param name="targetType">传回对象类型</param>
        /// <param name="parentTypes">正在构造的上层传回对象类型</param>
        private static MemberInitExpression GetExpression(Expression parameterExpression, Type sourceType, Type targetType, params Type[] parentTypes)
        {
            //成员列表
            var memberBindingList = new List<MemberBinding>();
            // Append yields a new array, so each branch of the recursion carries its own chain of
            // enclosing target types and sibling properties do not see each other's entries;
            // mapping A to B with a property of type C gives [B] and then [B, C].
            parentTypes = parentTypes.Append(targetType).ToArray();

            // Only writable target properties whose type reports IsPublic are considered; a
            // property with no same-named match on the source is left at the default value from
            // the constructor.
            foreach (var item in targetType.GetProperties().Where(x => x.PropertyType.IsPublic && x.CanWrite))//相同对象主属性s
            {
                //判断传入对象主属性有没有get
                var sourceProp = sourceType.GetProperty(item.Name);
                // Skips when the source has no property of that name, cannot read it, or its type
                // is not public.
                if (sourceProp == null || !sourceProp.CanRead || sourceProp.PropertyType.IsNotPublic) continue;
                //属性
                var propertyExpression = Expression.Property(parameterExpression, sourceProp);
                //如果都是类并且类型不一致,递归获得属性
                if (item.PropertyType.IsClass
                    && sourceProp.PropertyType.IsClass
                    && item.PropertyType != sourceProp.PropertyType)
                {
                    // A null result means the target type is already being built higher up the
                    // chain, so the property is not mapped.
                    var initExpr = GetInitExpression(propertyExpression, sourceProp.PropertyType,
                                                     item.PropertyType, parentTypes);
                    if (initExpr != null)
                    {
                        //temp=temp.Init{属性{列表}}
                        memberBindingList.Add(Expression.Bind(item, initExpr));
                        // Continue keeps the same property from being bound a second time by the
                        // exact-type check below; when initExpr is null the types still differ, so
                        // that check skips the property.
                        continue;
                    }
                }
                //如果类型不一致则取消
                if (item.PropertyType != sourceProp.PropertyType) continue;

                //temp=temp.Init{属性}
                memberBindingList.Add(Expression.Bind(item, propertyExpression));
            }
            return Expression.MemberInit(Expression.New(targetType), memberBindingList);//转换
        }

        /// <summary> 
        /// 转换类或集合(逐个转换元素),传入为null时传回null,类型正在上层构造(相互引用)时返回null不再递归
        /// </summary> 
        private static Expression GetInitExpression(Expression sourceExpression, Type sourceType, Type targetType, Type[] parentTypes)
        {
            Expression initExpr;
            // GetItemType returns the T of IEnumerable<T>; strings count as collections of char,
            // which is a value type, so they never take the collection branch.
            var sourceItemType = GetItemType(sourceType);
            var targetItemType = GetItemType(targetType);
            // The collection branch is taken only when both sides are enumerable, their element
            // types differ, and both element types are classes; for example, List<A> to B[] maps
            // each A to B.
            if (sourceItemType != null && targetItemType != null && sourceItemType != targetItemType
                && sourceItemType.IsClass && targetItemType.IsClass)
            {
                //集合.Select(x => 转换x)
                var itemParameter = Expression.Parameter(sourceItemType, "x");
                var itemExpr = GetInitExpression(itemParameter, sourceItemType, targetItemType, parentTypes);
                // One element type that cannot be mapped because of a cycle drops the whole
                // collection property.
                if (itemExpr == null) return null;
                var selectExpr = Expression.Call(typeof(Enumerable), "Select", new[] { sourceItemType, targetItemType },
                                                 sourceExpression, Expression.Lambda(itemExpr, itemParameter));
                // Arrays are filled with ToArray; any other target collection must have a
                // constructor taking IEnumerable<TTargetItem>, such as List<T>, otherwise building
                // the expression fails.
                initExpr = targetType.IsArray
                    ? Expression.Call(typeof(Enumerable), "ToArray", new[] { targetItemType }, selectExpr)
                    : Expression.New(targetType.GetConstructor(new[] { selectExpr.Type }), selectExpr);
            }
            else if (parentTypes.Contains(targetType)) return null;
            else initExpr = GetExpression(sourceExpression, sourceType, targetType, parentTypes);
            // Wraps every mapping in source == null ? null : mapping, so a null nested object or
            // collection becomes null instead of raising a NullReferenceException.
            return Expression.Condition(Expression.ReferenceEqual(sourceExpression, Expression.Constant(null)),
                                        Expression.Constant(null, targetType), initExpr);
        }

        /// <summary> 
        /// 集合的元素类型,不是集合返回null
        /// </summary> 
        private static Type GetItemType(Type type)
        {
            // GetInterfaces does not list a type as its own interface, so a property declared as
            // IEnumerable<T> itself returns null here and is treated as a plain class.
            var enumerableType = type.GetInterfaces().FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerableType?.GetGenericArguments()[0];
        }
    }
}
