/*
 * Builds one customer, sets its properties, then prints it with the card masked.
 */
using System;
namespace PropertiesSample02
{
class Program
{
static void Main(string[] args)
{
Customer c = new Customer(123456);
c.LastName="Israeli";
c.FirstName = "Moshe";
c.CreditCardNumber = "1234-5678-2345-6789";
c.Birthdate = new DateTime(1981, 03, 23);
c.Print();
}
}
}
