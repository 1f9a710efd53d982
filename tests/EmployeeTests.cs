/*
 * xUnit tests check that one Employee is filled through two fluent groups, personal and
 * employment, and prints them on two lines. One test runs the program's entry point with the
 * console redirected, the other chains calls directly.
 */
using System;
using System.IO;
using Xunit;

namespace _4_CompositeFluentInterface
{
    public class EmployeeTests
    {
        [Fact]
        public void MainPrintsTheEmployeeBuiltAcrossBothGroups()
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // Supplies one input line so any console read in the entry point returns instead of
            // blocking.
            Console.SetIn(new StringReader("\n"));
            typeof(Employee).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            // Splitting on '\n' leaves a '\r' on Windows line endings, hence TrimEnd below.
            string[] lines = output.ToString().Split('\n');
            Assert.Equal("FirstName:John; LastName:Smith; Age:30 ", lines[0]);
            Assert.Equal("Company:CNN; Position:Host; Salary:50000", lines[1].TrimEnd('\r'));
        }

        [Fact]
        public void EmploymentDataSwitchesToPersonalDataOnTheSameEmployee()
        {
            Employee employee = new Employee();
            // The chain hops from EmploymentData to PersonalData, so both groups must write to
            // this same employee.
            employee.Fluent.EmploymentData.Company("ACME").Position("Clerk").Salary(1200).PersonalData.FirstName("Ann").LastName("Lee").Age(41);
            Assert.Equal("FirstName:Ann; LastName:Lee; Age:41 \nCompany:ACME; Position:Clerk; Salary:1200", employee.ToString());
        }
    }
}
