/*
 * Tests TransConvert<TSource,TTarget>.Trans with fixture classes that each cover one mapping case:
 * a same-name same-type copy, a same-name property of another type (string Code to int Code), a
 * target-only property, a nested class, a list of nested objects holding a null item, and a
 * parent/child cycle. The assertions expect mismatched or missing properties to stay at their
 * default, null nested objects to stay null, and a cycle to be cut.
 */
using System.Collections.Generic;
using Xunit;

namespace Util.Tests
{
    public class Inner
    {
        public string City { get; set; }
    }

    public class InnerDto
    {
        public string City { get; set; }
    }

    public class Source
    {
        public string Name { get; set; }
        public int Age { get; set; }
        public string Code { get; set; }
        public Inner Inner { get; set; }
        public List<Inner> Items { get; set; }
    }

    public class Target
    {
        public string Name { get; set; }
        public int Age { get; set; }
        /// <summary>
        /// Differs in type from Source.Code, a string, so the test expects it to stay 0 rather than
        /// be parsed.
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// Has no counterpart in Source, so it should remain null.
        /// </summary>
        public string Missing { get; set; }
        public InnerDto Inner { get; set; }
        public List<InnerDto> Items { get; set; }
    }

    public class Parent
    {
        public string Name { get; set; }
        public Child Child { get; set; }
    }

    public class Child
    {
        public string Name { get; set; }
        public Parent Parent { get; set; }
    }

    public class ParentDto
    {
        public string Name { get; set; }
        public ChildDto Child { get; set; }
    }

    public class ChildDto
    {
        public string Name { get; set; }
        public ParentDto Parent { get; set; }
    }

    public class TransConvertTests
    {
        [Fact]
        public void Trans_CopiesPropertiesOfSameNameAndType()
        {
            var target = TransConvert<Source, Target>.Trans(new Source { Name = "Zhang", Age = 42, Inner = new Inner() });

            Assert.Equal("Zhang", target.Name);
            Assert.Equal(42, target.Age);
        }

        [Fact]
        public void Trans_ConvertsNestedClassAndLeavesOtherTypeOrMissingAtDefault()
        {
            var target = TransConvert<Source, Target>.Trans(new Source { Code = "7", Inner = new Inner { City = "Dongguan" } });

            Assert.Equal("Dongguan", target.Inner.City);
            Assert.Equal(0, target.Code);
            Assert.Null(target.Missing);
        }

        [Fact]
        public void Trans_LeavesNullNestedClassNullAndConvertsListItems()
        {
            var target = TransConvert<Source, Target>.Trans(new Source { Items = new List<Inner> { new Inner { City = "Dongguan" }, null } });

            Assert.Null(target.Inner);
            Assert.Equal(2, target.Items.Count);
            Assert.Equal("Dongguan", target.Items[0].City);
            Assert.Null(target.Items[1]);
        }

        [Fact]
        public void Trans_StopsRecursionAtMutuallyReferencingClasses()
        {
            var parent = new Parent { Name = "P", Child = new Child { Name = "C" } };
            // Closes the loop parent to child to parent, so a mapper that followed every nested
            // reference would recurse without end.
            parent.Child.Parent = parent;

            var target = TransConvert<Parent, ParentDto>.Trans(parent);

            Assert.Equal("C", target.Child.Name);
            // The child's back-reference comes out null instead of a second ParentDto.
            Assert.Null(target.Child.Parent);
        }
    }
}
