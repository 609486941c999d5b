using Util;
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
    }

    public class Target
    {
        public string Name { get; set; }
        public int Age { get; set; }
        public int Code { get; set; }
        public string Missing { get; set; }
        public InnerDto Inner { get; set; }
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
    }
}
