/*
 * Prints several settings through GlobalVariables.Self, including a take-number lookup by index
 * and another by key, then copies a Patient into a PatientDto with TransConvert and prints the
 * copy, including the nested address city.
 */
using System;
using Util;

namespace Example
{
    #region 示例类
    public class Address
    {
        public string City { get; set; }
    }

    public class AddressDto
    {
        public string City { get; set; }
    }

    public class Patient
    {
        public string Name { get; set; }
        public int Age { get; set; }
        public Address Address { get; set; }
    }

    public class PatientDto
    {
        public string Name { get; set; }
        public int Age { get; set; }
        /// <summary>
        /// Same name as Patient.Address but a different class, so the copy depends on nested class
        /// conversion rather than plain assignment.
        /// </summary>
        public AddressDto Address { get; set; }
    }
    #endregion

    /// <summary> 
    /// 示例:从App.config读取设置,并用TransConvert转换一个对象
    /// </summary> 
    public class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine("HospitalName: {0}", GlobalVariables.Self.HospitalName);
            Console.WriteLine("ButtonCount: {0}", GlobalVariables.Self.ButtonCount);
            Console.WriteLine("IsShowPrint: {0}", GlobalVariables.Self.IsShowPrint);
            Console.WriteLine("GetTakeNumberValue(1): {0}", GlobalVariables.Self.GetTakeNumberValue(1));
            Console.WriteLine("GetTakeNumberValue(\"TakeNumber2\"): {0}", GlobalVariables.Self.GetTakeNumberValue("TakeNumber2"));

            var patient = new Patient { Name = "Zhang San", Age = 42, Address = new Address { City = "Dongguan" } };
            PatientDto dto = TransConvert<Patient, PatientDto>.Trans(patient);
            // Reads dto.Address.City directly, so the conversion must produce an AddressDto
            // whenever the source Address is set.
            Console.WriteLine("PatientDto: Name={0}, Age={1}, Address.City={2}", dto.Name, dto.Age, dto.Address.City);
        }
    }
}
