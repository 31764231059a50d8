using System;
using System.Data;
using System.Data.SqlClient;
using BelriVel.Framework.Exceptions;
using BelriVel.Framework.OracleProvider;
using BelriVel.Framework.GenericDataProvider;
using BelriVel.Framework.Messages;
using Oracle.DataAccess.Client;
using Xunit;

namespace eFiscali.Tests
{
    public class OracleSpecializerTests
    {
        private readonly OracleDbSpecializer specializer = new OracleDbSpecializer();

        [Fact]
        public void SystemTypesMapToTheOracleTypesOfTheirParameters()
        {
            Assert.Equal(DbType.Int16, specializer.MapSystemTypeToDbType()[SystemTypes.System_bool]);
            Assert.Equal(DbType.Binary, specializer.MapSystemTypeToDbType()[SystemTypes.System_Guid]);

            var parameter = new OracleParameter();
            specializer.SetParameterTypeFromDbType(parameter, DbType.String);
            Assert.Equal(OracleDbType.NVarchar2, parameter.OracleDbType);
            specializer.SetParameterTypeFromDbType(parameter, DbType.DateTime);
            Assert.Equal(OracleDbType.TimeStamp, parameter.OracleDbType);

            Assert.True(specializer.IsManagedDbProviderType(parameter));
            Assert.False(specializer.IsManagedDbProviderType(new SqlParameter()));
        }

        [Theory]
        [InlineData(942, DataBaseErrors.INVALID_OBJECT_NAME)]
        [InlineData(1, DataBaseErrors.DUPLICATED_KEY)]
        [InlineData(2292, DataBaseErrors.FOREIGN_KEY_VIOLATION)]
        [InlineData(12154, DataBaseErrors.ERROR_CONNECTING_SERVER)]
        [InlineData(1017, DataBaseErrors.LOGIN_FAILED)]
        [InlineData(4031, DataBaseErrors.ORIGINAL_ERROR)]
        public void OracleErrorNumbersBecomeTheFrameworksDatabaseErrors(int number, DataBaseErrors expected)
        {
            var native = new OracleException(number, "EFISCALI", null, "ORA-" + number.ToString("00000"));

            AlrilixException translated = specializer.CreateAlrilixDataBaseExceptionFromNativeException(native);

            Assert.Equal(expected, translated.DataBaseError);
            Assert.Same(native, translated.InnerException);
        }

        [Fact]
        public void AnExceptionOfAnotherProviderStaysTheOriginalError()
        {
            AlrilixException translated = specializer.CreateAlrilixDataBaseExceptionFromNativeException(new InvalidOperationException("x"));
            Assert.Equal(DataBaseErrors.ORIGINAL_ERROR, translated.DataBaseError);
        }
    }
}
