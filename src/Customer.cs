/*
 * Holds a customer's ID, names, birthdate and card number. The card number is exposed only as its
 * last four characters, and age is recomputed from the birthdate on each read. The ID can only be
 * set through the constructor. Print writes the fields to the console and reads the card through
 * the masking property.
 */
using System;
namespace PropertiesSample02
{
    class Customer
    {
        private int id;
        private string lastName;
        private string firstName;
        private DateTime birthdate;
        private string creditCardNumber;
        public Customer(int id)
        {
            this.id = id;

        }
        public int ID
        {
            get { return id; }
        }
        public string LastName
        {
            get { return lastName; }
            set { lastName = value; }
        }
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; }
        }
        public DateTime Birthdate
        {
            get { return birthdate; }
            set { birthdate = value; }
        }

        public string CreditCardNumber
        {
            // Needs a number of at least four characters to be set first: "1234-5678" yields
            // "5678".
            get { return creditCardNumber.Substring(creditCardNumber.Length - 4); }
            set { creditCardNumber = value; }
        }
        public int Age
        {
            get
            {
                DateTime today = DateTime.Today;
                int age = today.Year - birthdate.Year;
                // Subtracts one while this year's birthday is still ahead of today.
                return birthdate.AddYears(age) > today ? age - 1 : age;
            }     
        }

        public void Print()
        {
            Console.WriteLine("ID:{0},Last Name:{1},First Name:{2}", id, lastName, firstName);
            Console.WriteLine("Birthdate:{0}", birthdate.ToShortDateString());
            Console.WriteLine("Credit Card : XXXX-{0}", CreditCardNumber);
        }
    }
}
