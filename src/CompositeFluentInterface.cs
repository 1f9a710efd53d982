/*
 * Builds up an Employee's fields through chained setter calls and then prints it. Employee.Fluent
 * wraps the employee in a FluentEmployee, whose PersonalData and EmploymentData properties each
 * return a new builder around that same Employee. Each setter writes one field and returns its own
 * builder. Both builder types inherit those two properties, so a chain can switch groups midway.
 */
using System;

namespace _4_CompositeFluentInterface
{
    class Client
    {
        static void Main(string[] args)
        {
            Employee myEmployee = new Employee();

            // Age(30) returns a FluentEmployeePersonalData, which inherits EmploymentData, so the
            // chain crosses to the employment setters while still writing to myEmployee.
            myEmployee.Fluent.PersonalData.FirstName("John").LastName("Smith").Age(30).EmploymentData.Company("CNN").Position("Host").Salary(50000);
            Console.WriteLine(myEmployee.ToString());
            Console.ReadLine();
        }
    }

    public class Employee
    {
        public string FirstName = null;
        public string LastName = null;
        public int Age = 0;
        public string Company = null;
        public string Position = null;
        public int Salary = 0;
        
        public FluentEmployee Fluent
        {
            // Each read creates a new wrapper, but all wrappers hold this one Employee by
            // reference, so writes through any of them land here.
            get { return new FluentEmployee(this); }
        }

        public override string ToString()
        {
            return string.Format("FirstName:{0}; LastName:{1}; Age:{2} \nCompany:{3}; Position:{4}; Salary:{5}", FirstName, LastName, Age, Company, Position, Salary);
        }
    }

    public class FluentEmployee
    {
        protected Employee _employee = null;

        /// <summary>
        /// Without an argument the builder writes to a fresh Employee of its own rather than to an
        /// existing one.
        /// </summary>
        public FluentEmployee()
        {
            _employee = new Employee();
        }

        public FluentEmployee(Employee emp)
        {
            _employee = emp;
        }

        public FluentEmployeePersonalData PersonalData
        {
            get { return new FluentEmployeePersonalData(_employee); }
        }

        public FluentEmployeeEmploymentData EmploymentData
        {
            get { return new FluentEmployeeEmploymentData(_employee); }
        }
    }

    public class FluentEmployeePersonalData : FluentEmployee
    {
        public FluentEmployeePersonalData(Employee emp)
            : base(emp)
        { }

        public FluentEmployeePersonalData FirstName(string fName)
        {
            _employee.FirstName = fName;
            return this;
        }

        public FluentEmployeePersonalData LastName(string lName)
        {
            _employee.LastName = lName;
            return this;
        }

        public FluentEmployeePersonalData Age(int age)
        {
            _employee.Age = age;
            return this;
        }
    }

    public class FluentEmployeeEmploymentData : FluentEmployee
    {
        public FluentEmployeeEmploymentData(Employee emp)
            : base(emp)
        { }

        public FluentEmployeeEmploymentData Company(string comp)
        {
            _employee.Company = comp;
            return this;
        }

        public FluentEmployeeEmploymentData Position(string pos)
        {
            _employee.Position = pos;
            return this;
        }

        public FluentEmployeeEmploymentData Salary(int sal)
        {
            _employee.Salary = sal;
            // Returning this lets another setter, or a switch back to PersonalData, follow in the
            // same chain.
            return this;
        }
    }
}
