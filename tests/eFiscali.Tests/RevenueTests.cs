using System;
using BelriVel.eFiscali.SharedObjects;
using BelriVel.Framework.BaseTypes;
using Xunit;

namespace eFiscali.Tests
{
    public class RevenueTests
    {
        [Fact]
        public void VATNumberCheckDigitDoublesTheEvenPlaces()
        {
            Assert.True(Revenue.CheckVATRegNo("12345678903"));
            Assert.False(Revenue.CheckVATRegNo("12345678901"));
        }

        [Fact]
        public void FiscalCodeControlCharacterUsesTheOddAndEvenTables()
        {
            Assert.True(Revenue.CheckFiscalCodeCheckSum("RSSMRA85T10A562S"));
            Assert.False(Revenue.CheckFiscalCodeCheckSum("RSSMRA85T10A562T"));
        }

        static PhysicalPerson Person(string familyName, string firstName, PhysicalPersonSex sex)
        {
            return new PhysicalPerson
            {
                FamilyName = familyName,
                FirstName = firstName,
                BirthDate = new AlrilixDate(new DateTime(1985, 12, 10)),
                BirthCityCode = "A562",
                Sex = sex
            };
        }

        [Fact]
        public void FiscalCodeMatchesNameBirthDateSexAndPlace()
        {
            Assert.True(Revenue.CheckFiscalCodeConsistency(Person("Rossi", "Mario", PhysicalPersonSex.Male), "RSSMRA85T10A562S"));
            Assert.False(Revenue.CheckFiscalCodeConsistency(Person("Rossi", "Mario", PhysicalPersonSex.Female), "RSSMRA85T10A562S"));
            Assert.True(Revenue.CheckFiscalCodeConsistency(Person("Rossi", "Maria", PhysicalPersonSex.Female), "RSSMRA85T50A562W"));
        }

        [Fact]
        public void FirstNameWithFourConsonantsAndOmocodiaLettersAreRecognised()
        {
            // Gianfranco: 1st, 3rd and 4th consonant; the last digit of the place code replaced by its letter (2 = N)
            Assert.True(Revenue.CheckFiscalCodeConsistency(Person("Bianchi", "Gianfranco", PhysicalPersonSex.Male), "BNCGFR85T10A56ND"));
        }
    }
}
