/*
 * Runs the program's entry point with console output captured and checks the printed customer
 * text, then checks that age tracks whether this year's birthday has passed.
 */
using System;
using System.IO;
using Xunit;
namespace PropertiesSample02.Tests
{
    public class CustomerTests
    {
        [Fact]
        public void StartPrintsCustomerWithMaskedCard()
        {
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            // Passes an empty argument array to Main, and the expected date uses the current
            // culture's short format.
            typeof(Customer).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Assert.Equal(string.Format("ID:123456,Last Name:Israeli,First Name:Moshe{0}Birthdate:{1}{0}Credit Card : XXXX-6789{0}",
                Environment.NewLine, new DateTime(1981, 3, 23).ToShortDateString()), output.ToString());
        }

        [Fact]
        public void AgeCountsAYearOnlyOnceThisYearsBirthdayHasCome()
        {
            Customer c = new Customer(1);
            c.Birthdate = DateTime.Today.AddYears(-45);
            Assert.Equal(45, c.Age);
            // The birthday now falls tomorrow, so one year fewer counts.
            c.Birthdate = c.Birthdate.AddDays(1);
            Assert.Equal(44, c.Age);
        }
    }
}
