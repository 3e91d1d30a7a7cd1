using System;
using net.sf.jni4net;
using net.sf.jni4net.utils;
using Bridebex.TaltelorException;
using Xunit;

namespace Bridebex.Tests
{
    /// <summary>
    /// A Java caller's view: only the registered native entry points of Bridebex.j4n, with
    /// handles for objects.
    /// </summary>
    [Collection("DataService")]
    public class JavaBridgeTests
    {
        private const string OnDemand = "bridebex/runtimeplatform/CyveLiaOnDemand";
        private readonly DataServiceFixture service;

        public JavaBridgeTests(DataServiceFixture service)
        {
            this.service = service;
            // xUnit builds a new instance per test, so this runs again each time. Re-registering
            // overwrites the same dictionary keys, so repeating it does no harm.
            Bridge.RegisterAssembly(typeof(Bridebex.RunTimePlatform.CyveLiaOnDemand_).Assembly);
        }

        private JniLocalHandle NewOnDemand()
        {
            // The handle holds null until the constructor entry point puts the new object in its
            // table slot.
            JniLocalHandle client = Bridge.AllocObject();
            // The arguments are the class handle, the object handle, then the config dictionary as
            // a handle. The default handle has id 0, which resolves to the table's initial null
            // slot.
            Bridge.CallNative(OnDemand, "__ctorCyveLiaOnDemand4", "(Lnet/sf/jni4net/inj/IClrProxy;Lsystem/Object;)V",
                default(JniLocalHandle), client, Bridge.NewObject(service.Config()));
            // Entry points do not throw to the caller; an exception is left pending, so each call
            // is checked here. Reading it also clears it.
            Assert.Null(Bridge.ExceptionOccurred());
            return client;
        }

        [Fact]
        public void AJavaCallerMakesARequestAndReadsItsDataFrame()
        {
            JniLocalHandle client = NewOnDemand();
            var frame = (JniHandle)Bridge.CallNative(OnDemand, "ExtractFormulaHistory", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;",
                client, Bridge.NewObject("IBM,MSFT"), Bridge.NewObject("P_PRICE"), Bridge.NewObject("20240102"));

            // Row count is checked against the two identifiers in "IBM,MSFT".
            Assert.Equal(2, Bridge.CallNative("bridebex/network/DataFrame", "getNumberOfRows", "()I", (JniLocalHandle)frame));
            var ids = (JniHandle)Bridge.CallNative("bridebex/network/DataFrame", "getColumnAsStrings", "(I)[Ljava/lang/String;", (JniLocalHandle)frame, 0);
            Assert.Equal(new[] { "IBM", "MSFT" }, Bridge.Get(ids));
        }

        [Fact]
        public void ADotNetExceptionBehindAnEntryPointIsLeftPendingForTheCaller()
        {
            JniLocalHandle upload = Bridge.AllocObject();
            Bridge.CallNative("bridebex/network/UploadFactlet", "__ctorUploadFactlet0", "(Lnet/sf/jni4net/inj/IClrProxy;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;)V",
                default(JniLocalHandle), upload, Bridge.NewObject("DB"), Bridge.NewObject(new[] { "Date", "Id" }), Bridge.NewObject(new[] { "Date", "String" }));

            // The upload is built from columns "Date"/"Id" typed "Date"/"String", and the
            // constructor rejects it with InvalidInputException.
            var error = Assert.IsType<InvalidInputException>(Bridge.ExceptionOccurred());
            Assert.Contains("First column must be", error.Message);
            // The pending exception was cleared when it was read, so a second read gives null.
            Assert.Null(Bridge.ExceptionOccurred());

            JniLocalHandle client = NewOnDemand();
            // "P_PRICE(" is a malformed formula. The test looks for the query error only after
            // throwErrorIfAnyIsPresent is called on the returned frame.
            var frame = (JniHandle)Bridge.CallNative(OnDemand, "ExtractDataSnapshot", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;",
                client, Bridge.NewObject("IBM"), Bridge.NewObject("P_PRICE("), Bridge.NewObject("0"));
            Bridge.CallNative("bridebex/network/DataFrame", "throwErrorIfAnyIsPresent", "()V", (JniLocalHandle)frame);
            Assert.IsType<CyveLiaQueryError>(Bridge.ExceptionOccurred());
        }
    }
}
