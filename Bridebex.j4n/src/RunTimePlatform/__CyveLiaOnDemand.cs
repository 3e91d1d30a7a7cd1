/*
 * Exposes CyveLiaOnDemand to Java through JNI native methods. __Init returns the registration
 * table of 62 method entries and five constructor entries. Each ties a Java native name and
 * descriptor to a static method here, and numeric suffixes keep the CLR names unique where Java
 * overloads share one name. A constructor entry builds the CLR object and binds it to its Java
 * proxy. Later method entries resolve the proxy back to that object, convert the JNI arguments,
 * call the matching CyveLiaOnDemand member and convert the result back. Any CLR exception becomes
 * a pending Java exception, and value-returning entries then return a default the JVM discards.
 */
namespace Bridebex.RunTimePlatform
{
    /// <summary>
    /// Bridges CyveLiaOnDemand to Java: one native entry point per public constructor and method.
    /// </summary>
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::Bridebex.RunTimePlatform.CyveLiaOnDemand), typeof(global::Bridebex.RunTimePlatform.CyveLiaOnDemand_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::Bridebex.RunTimePlatform.CyveLiaOnDemand), typeof(global::Bridebex.RunTimePlatform.CyveLiaOnDemand_))]
    internal sealed class __CyveLiaOnDemand : global::java.lang.Object
    {
        /// <summary>
        /// Holds the Java class passed to InitJNI. It is null before registration, and InitJNI is
        /// the only code in this class that writes it.
        /// </summary>
        internal static global::java.lang.Class staticClass;

        /// <summary>
        /// Private, so ContructionHelper is the only code here that creates a bare proxy instance.
        /// </summary>
        private __CyveLiaOnDemand(global::net.sf.jni4net.jni.JNIEnv @__env) : base(@__env)
        {
        }

        /// <summary>
        /// Only records the class and caches no method ids, since every entry shown here runs from
        /// Java into the CLR and never looks up a Java method.
        /// </summary>
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            global::Bridebex.RunTimePlatform.__CyveLiaOnDemand.staticClass = @__class;
        }

        /// <summary>
        /// Each Create call lists the Java method name, the static method below that implements it,
        /// and its JNI descriptor. Order in the list does not matter, but every name and descriptor
        /// pair must match a native method declared on the Java class, or registering the table
        /// fails.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv @__env, global::java.lang.Class @__class)
        {
            global::System.Type __type = typeof(global::Bridebex.RunTimePlatform.__CyveLiaOnDemand);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // ()Ljava/lang/String; means no arguments and a java.lang.String result, which
            // GetConfigPathInSpecialFolder0 produces with StrongC2JString.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "GetConfigPathInSpecialFolder", "GetConfigPathInSpecialFolder0", "()Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "GetPathToConfig", "GetPathToConfig1", "()Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "SetPathToConfig", "SetPathToConfig2", "(Ljava/lang/String;)V"));
            // The leading [ marks an array: the result is a Java array of bridebex.ConfigOptions,
            // which getAllConfigOptions3 builds from the CLR ConfigOptions[].
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getAllConfigOptions", "getAllConfigOptions3", "()[Lbridebex/ConfigOptions;"));
            // Z is the JNI code for boolean, so useMatlabFormat4 returns a plain bool with no
            // handle conversion.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "useMatlabFormat", "useMatlabFormat4", "()Z"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "setIndexingString", "setIndexingString5", "(Ljava/lang/String;)V"));
            // (Z)V takes one boolean and returns nothing, which is why setWaitUntilDoneMode6
            // receives a bool parameter.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "setWaitUntilDoneMode", "setWaitUntilDoneMode6", "(Z)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "GetTaltelorVersion", "GetTaltelorVersion7", "()Ljava/lang/String;"));
            // The result type lives in Java package bridebex/runtimeplatform, which here matches
            // the CLR namespace Bridebex.RunTimePlatform in lower case.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "GetTickHistoryOnDemand", "GetTickHistoryOnDemand8", "()Lbridebex/runtimeplatform/TickHistoryOnDemand;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "GetDFSnapshotOnDemand", "GetDFSnapshotOnDemand9", "()Lbridebex/runtimeplatform/DFSnapshotOnDemand;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "GetDocumentsOnDemand", "GetDocumentsOnDemand10", "()Lbridebex/runtimeplatform/DocumentsOnDemand;"));
            // Takes a bridebex.config.BaseConfigManager, the concrete class that SetUpConfig11
            // resolves with StrongJp2C.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "SetUpConfig", "SetUpConfig11", "(Lbridebex/config/BaseConfigManager;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "IsUsingRegistry", "IsUsingRegistry12", "(Lbridebex/config/BaseConfigManager;)Z"));
            // ()V: no arguments and no result, the shape shared by CancelAllRequests and
            // PassCodeRequest.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "CancelAllRequests", "CancelAllRequests13", "()V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "PassCodeRequest", "PassCodeRequest14", "()V"));
            // Two strings in the order passcode then netId, which OtpKeyRequest15 keeps when
            // converting.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "OtpKeyRequest", "OtpKeyRequest15", "(Ljava/lang/String;Ljava/lang/String;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "AddUrlParameter", "AddUrlParameter16", "(Ljava/lang/String;Ljava/lang/String;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "RemoveUrlParameter", "RemoveUrlParameter17", "(Ljava/lang/String;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "GetFormat", "GetFormat18", "()Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "GetEventLogAsString", "GetEventLogAsString19", "()Ljava/lang/String;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "GetEventLogger", "GetEventLogger20", "()Lbridebex/logging/EventLogger;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getConfig", "getConfig21", "()Lbridebex/IConfigManager;"));
            // First of four executeFactlet overloads. Java tells them apart by descriptor, and
            // each maps to its own CLR name, 22 to 25. This one takes a bridebex.network.Factlet
            // and returns a bridebex.network.DataFrame.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "executeFactlet", "executeFactlet22", "(Lbridebex/network/Factlet;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "executeFactlet", "executeFactlet23", "(Lbridebex/network/Factlet;ZZ)Lbridebex/network/DataFrame;"));
            // ZZZ adds three booleans after the Factlet, received as suppressSummary,
            // waitForResults and logResults in executeFactlet24.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "executeFactlet", "executeFactlet24", "(Lbridebex/network/Factlet;ZZZ)Lbridebex/network/DataFrame;"));
            // The trailing Lsystem/Object; carries the Dictionary<string, string> that
            // executeFactlet25 converts back with FullJ2C.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "executeFactlet", "executeFactlet25", "(Lbridebex/network/Factlet;ZZZLsystem/Object;)Lbridebex/network/DataFrame;"));
            // The two addStringArrayParameters overloads differ only in the array element type.
            // [Lsystem/Object; goes to addStringArrayParameters26, and [Ljava/lang/String; goes to
            // addStringArrayParameters27.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "addStringArrayParameters", "addStringArrayParameters26", "(Lbridebex/network/DataRequest;[Lsystem/Object;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "addStringArrayParameters", "addStringArrayParameters27", "(Lbridebex/network/DataRequest;[Ljava/lang/String;)V"));
            // Most data calls from here come in pairs. The second overload repeats the strings and
            // appends a [Lsystem/Object; array, which the entry methods name otherArgs and convert
            // to object[].
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "CorporateActionsDividends", "CorporateActionsDividends28", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "CorporateActionsDividends", "CorporateActionsDividends29", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "CorporateActionsSplits", "CorporateActionsSplits30", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "CorporateActionsSplits", "CorporateActionsSplits31", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "EstimatesOnDemand", "EstimatesOnDemand32", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "EstimatesOnDemand", "EstimatesOnDemand33", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            // Eleven java.lang.String arguments, and this call has no otherArgs overload.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractAlphaTestingSnapshot", "ExtractAlphaTestingSnapshot34", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractBenchmarkDetail", "ExtractBenchmarkDetail35", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractBenchmarkDetail", "ExtractBenchmarkDetail36", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractCustomFormulaHistory", "ExtractCustomFormulaHistory37", "(Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractCustomFormulaHistory", "ExtractCustomFormulaHistory38", "(Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractDataSnapshot", "ExtractDataSnapshot39", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractDataSnapshot", "ExtractDataSnapshot40", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractEconData", "ExtractEconData41", "(Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractEconData", "ExtractEconData42", "(Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractFormulaHistory", "ExtractFormulaHistory43", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractFormulaHistory", "ExtractFormulaHistory44", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractOFDBItem", "ExtractOFDBItem45", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractOFDBItem", "ExtractOFDBItem46", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            // ExtractOFDBUniverse takes a single string, or that string plus otherArgs in the next
            // entry.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractOFDBUniverse", "ExtractOFDBUniverse47", "(Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractOFDBUniverse", "ExtractOFDBUniverse48", "(Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            // Eight strings: items, date and three cond/compval pairs, as ExtractOptionsSnapshot49
            // receives them.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractOptionsSnapshot", "ExtractOptionsSnapshot49", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractOptionsSnapshot", "ExtractOptionsSnapshot50", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractScreenUniverse", "ExtractScreenUniverse51", "(Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractScreenUniverse", "ExtractScreenUniverse52", "(Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractSPARData", "ExtractSPARData53", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractSPARData", "ExtractSPARData54", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractVectorFormula", "ExtractVectorFormula55", "(Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "ExtractVectorFormula", "ExtractVectorFormula56", "(Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "FXRate", "FXRate57", "(Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "FXRate", "FXRate58", "(Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "LSD_Ownership", "LSD_Ownership59", "(Ljava/lang/String;Ljava/lang/String;)Lbridebex/network/DataFrame;"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "LSD_Ownership", "LSD_Ownership60", "(Ljava/lang/String;Ljava/lang/String;[Lsystem/Object;)Lbridebex/network/DataFrame;"));
            // RunStatBar takes a string and returns a string, unlike the data calls above that
            // return a DataFrame.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "RunStatBar", "RunStatBar61", "(Ljava/lang/String;)Ljava/lang/String;"));
            // Constructor entries use the same name on both sides and start with
            // Lnet/sf/jni4net/inj/IClrProxy;, the Java proxy object being constructed. The rest of
            // the descriptor lists the real constructor arguments, so __ctorCyveLiaOnDemand0 takes
            // none.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorCyveLiaOnDemand0", "__ctorCyveLiaOnDemand0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorCyveLiaOnDemand1", "__ctorCyveLiaOnDemand1", "(Lnet/sf/jni4net/inj/IClrProxy;Ljava/lang/String;)V"));
            // Z then a String: the bool intDates followed by the format string.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorCyveLiaOnDemand2", "__ctorCyveLiaOnDemand2", "(Lnet/sf/jni4net/inj/IClrProxy;ZLjava/lang/String;)V"));
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorCyveLiaOnDemand3", "__ctorCyveLiaOnDemand3", "(Lnet/sf/jni4net/inj/IClrProxy;ZLjava/lang/String;Ljava/lang/String;)V"));
            // The config dictionary crosses as system.Object, matching the FullJ2C conversion in
            // __ctorCyveLiaOnDemand4.
            __methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorCyveLiaOnDemand4", "__ctorCyveLiaOnDemand4", "(Lnet/sf/jni4net/inj/IClrProxy;Lsystem/Object;)V"));
            return __methods;
        }

        /// <summary>
        /// Native entry for GetConfigPathInSpecialFolder. The env pointer JNI passes in is wrapped
        /// for the conversions. __obj is the Java proxy, which StrongJp2C maps back to the
        /// CyveLiaOnDemand bound to it at construction. The string result goes back as a Java
        /// string handle.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle GetConfigPathInSpecialFolder0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            // Declared before the try with a default, null handle so the method can still return
            // after the catch. The JVM disregards that value while an exception is pending.
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__this.GetConfigPathInSpecialFolder());
            }
            catch (global::System.Exception __ex)
            {
                // Turns the CLR exception into a pending Java exception, which surfaces in the
                // Java caller when this entry returns.
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Native entry for GetPathToConfig, with the same resolve, call and convert steps as
        /// GetConfigPathInSpecialFolder0 and a null handle returned if the call throws.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle GetPathToConfig1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__this.GetPathToConfig());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Void entry with no __return. The Java string pathToConfig is converted with
        /// StrongJ2CString before SetPathToConfig is called, and a failure leaves only the pending
        /// Java exception.
        /// </summary>
        private static void SetPathToConfig2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @pathToConfig)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                @__this.SetPathToConfig(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @pathToConfig));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// Native entry for getAllConfigOptions, returning the Java array that the
        /// ()[Lbridebex/ConfigOptions; descriptor promises.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle getAllConfigOptions3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                // ArrayStrongC2Jp is given both the CLR array type and its element type, so it
                // produces an array of ConfigOptions proxies rather than a generic object array.
                __return = global::net.sf.jni4net.utils.Convertor.ArrayStrongC2Jp<global::Bridebex.ConfigOptions[], global::Bridebex.ConfigOptions>(@__env, @__this.getAllConfigOptions());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// The result is a plain bool mapped to JNI boolean. If useMatlabFormat throws, the default
        /// false is returned alongside the pending exception.
        /// </summary>
        private static bool useMatlabFormat4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            bool __return = default(bool);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = @__this.useMatlabFormat();
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// The new indexing string is converted with StrongJ2CString and handed to
        /// setIndexingString. There is no result.
        /// </summary>
        private static void setIndexingString5(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @newIndexingString)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                @__this.setIndexingString(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @newIndexingString));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// waitUntilDone arrives as a primitive bool, so it goes straight to setWaitUntilDoneMode
        /// without a conversion call.
        /// </summary>
        private static void setWaitUntilDoneMode6(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, bool @waitUntilDone)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                @__this.setWaitUntilDoneMode(@waitUntilDone);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// Native entry for GetTaltelorVersion. The CLR string result is returned as a Java string
        /// handle.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle GetTaltelorVersion7(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__this.GetTaltelorVersion());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// StrongC2Jp wraps the returned TickHistoryOnDemand in the Java proxy type named by the
        /// descriptor, bridebex.runtimeplatform.TickHistoryOnDemand.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle GetTickHistoryOnDemand8(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.RunTimePlatform.TickHistoryOnDemand>(@__env, @__this.GetTickHistoryOnDemand());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Same shape as GetTickHistoryOnDemand8, typed for DFSnapshotOnDemand on both the CLR and
        /// Java sides.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle GetDFSnapshotOnDemand9(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.RunTimePlatform.DFSnapshotOnDemand>(@__env, @__this.GetDFSnapshotOnDemand());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Same shape again, returning the DocumentsOnDemand proxy described by
        /// ()Lbridebex/runtimeplatform/DocumentsOnDemand;.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle GetDocumentsOnDemand10(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.RunTimePlatform.DocumentsOnDemand>(@__env, @__this.GetDocumentsOnDemand());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// cfm is resolved with a strong conversion to the concrete BaseConfigManager, matching the
        /// class-typed descriptor (Lbridebex/config/BaseConfigManager;)V. SetUpConfig then runs on
        /// the resolved instance.
        /// </summary>
        private static void SetUpConfig11(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @cfm)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                @__this.SetUpConfig(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Config.BaseConfigManager>(@__env, @cfm));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// Resolves cfm the same way as SetUpConfig11 and returns IsUsingRegistry's bool directly.
        /// False goes back if the call throws.
        /// </summary>
        private static bool IsUsingRegistry12(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @cfm)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            bool __return = default(bool);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = @__this.IsUsingRegistry(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Config.BaseConfigManager>(@__env, @cfm));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// No arguments and no result. CancelAllRequests runs on the resolved instance, and any
        /// exception is forwarded to Java.
        /// </summary>
        private static void CancelAllRequests13(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                @__this.CancelAllRequests();
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// No-argument PassCodeRequest. The OTPGenerator bridge's passCodeRequest, by contrast,
        /// takes a netId string.
        /// </summary>
        private static void PassCodeRequest14(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                @__this.PassCodeRequest();
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// passcode and netId are converted in descriptor order before OtpKeyRequest is called.
        /// Both are strings, so that order alone keeps them apart.
        /// </summary>
        private static void OtpKeyRequest15(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @passcode, global::net.sf.jni4net.utils.JniLocalHandle @netId)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                @__this.OtpKeyRequest(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @passcode), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @netId));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// name and value are converted to CLR strings in that order and passed to AddUrlParameter.
        /// </summary>
        private static void AddUrlParameter16(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @name, global::net.sf.jni4net.utils.JniLocalHandle @value)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                @__this.AddUrlParameter(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @name), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @value));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// Removal takes only the name, converted like the other string arguments.
        /// </summary>
        private static void RemoveUrlParameter17(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @name)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                @__this.RemoveUrlParameter(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @name));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// Native entry for GetFormat. Its string result becomes a Java string handle, or a null
        /// handle on failure.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle GetFormat18(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__this.GetFormat());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Native entry for GetEventLogAsString, returning a Java string handle.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle GetEventLogAsString19(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__this.GetEventLogAsString());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// GetEventLogger's result is wrapped in the bridebex.logging.EventLogger proxy type that
        /// the descriptor names.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle GetEventLogger20(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Logging.EventLogger>(@__env, @__this.GetEventLogger());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// getConfig is declared to return the IConfigManager interface, so the result uses the
        /// full conversion FullC2J instead of the class-typed StrongC2Jp used for DataFrame
        /// results.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle getConfig21(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.FullC2J<global::Bridebex.IConfigManager>(@__env, @__this.getConfig());
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Overload taking only a Factlet. The Factlet proxy is resolved with StrongJp2C, and the
        /// DataFrame that executeFactlet returns is wrapped with StrongC2Jp.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle executeFactlet22(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @f)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.executeFactlet(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.Factlet>(@__env, @f)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Adds suppressSummary and waitForResults. The booleans pass through unconverted, in the
        /// same order as ZZ in the descriptor.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle executeFactlet23(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @f, bool @suppressSummary, bool @waitForResults)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.executeFactlet(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.Factlet>(@__env, @f), @suppressSummary, @waitForResults));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Adds logResults as a third boolean after the other two, matching ZZZ.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle executeFactlet24(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @f, bool @suppressSummary, bool @waitForResults, bool @logResults)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.executeFactlet(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.Factlet>(@__env, @f), @suppressSummary, @waitForResults, @logResults));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// The fullest overload. extraUrlParams arrives as a system.Object handle, and FullJ2C
        /// turns it back into Dictionary&lt;string, string&gt; before all five arguments go to
        /// executeFactlet.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle executeFactlet25(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @f, bool @suppressSummary, bool @waitForResults, bool @logResults, global::net.sf.jni4net.utils.JniLocalHandle @extraUrlParams)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.executeFactlet(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.Factlet>(@__env, @f), @suppressSummary, @waitForResults, @logResults, global::net.sf.jni4net.utils.Convertor.FullJ2C<global::System.Collections.Generic.Dictionary<string, string>>(@__env, @extraUrlParams)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// dr is resolved to a DataRequest. otherArgs goes through ArrayFullJ2C into object[], the
        /// full conversion fitting elements typed only as object.
        /// </summary>
        private static void addStringArrayParameters26(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @dr, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                @__this.addStringArrayParameters(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataRequest>(@__env, @dr), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// Same call for a Java String[]: ArrayFullJ2C yields string[] here, which selects the
        /// string[] overload of addStringArrayParameters. The DataRequest parameter is named f in
        /// this entry.
        /// </summary>
        private static void addStringArrayParameters27(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @f, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                @__this.addStringArrayParameters(global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.Network.DataRequest>(@__env, @f), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<string[], string>(@__env, @otherArgs));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// ids, startDate and endDate are converted in that order. The DataFrame result is wrapped
        /// for Java, as for every DataFrame-returning entry below.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle CorporateActionsDividends28(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @startDate, global::net.sf.jni4net.utils.JniLocalHandle @endDate)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.CorporateActionsDividends(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @startDate), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @endDate)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Same as CorporateActionsDividends28, plus otherArgs converted to object[] and passed
        /// last.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle CorporateActionsDividends29(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @startDate, global::net.sf.jni4net.utils.JniLocalHandle @endDate, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.CorporateActionsDividends(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @startDate), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @endDate), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Splits counterpart of CorporateActionsDividends28, with the same three strings: ids,
        /// startDate, endDate.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle CorporateActionsSplits30(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @startDate, global::net.sf.jni4net.utils.JniLocalHandle @endDate)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.CorporateActionsSplits(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @startDate), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @endDate)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Adds otherArgs as the fourth argument, as CorporateActionsDividends29 does.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle CorporateActionsSplits31(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @startDate, global::net.sf.jni4net.utils.JniLocalHandle @endDate, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.CorporateActionsSplits(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @startDate), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @endDate), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Four strings in the order ids, items, report, startDate, matching the four
        /// Ljava/lang/String; parts of the descriptor.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle EstimatesOnDemand32(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @report, global::net.sf.jni4net.utils.JniLocalHandle @startDate)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.EstimatesOnDemand(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @report), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @startDate)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// EstimatesOnDemand with the same four strings plus otherArgs as an object[].
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle EstimatesOnDemand33(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @report, global::net.sf.jni4net.utils.JniLocalHandle @startDate, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.EstimatesOnDemand(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @report), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @startDate), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Eleven strings, from useStat through reportSettingName, are converted left to right in
        /// descriptor order. Because all share one type, a reordering here would compile and
        /// silently send values to the wrong parameters. This call has no otherArgs overload.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractAlphaTestingSnapshot34(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @useStat, global::net.sf.jni4net.utils.JniLocalHandle @headers, global::net.sf.jni4net.utils.JniLocalHandle @model, global::net.sf.jni4net.utils.JniLocalHandle @report, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @security, global::net.sf.jni4net.utils.JniLocalHandle @date, global::net.sf.jni4net.utils.JniLocalHandle @resultType, global::net.sf.jni4net.utils.JniLocalHandle @sortOrder, global::net.sf.jni4net.utils.JniLocalHandle @sortCol, global::net.sf.jni4net.utils.JniLocalHandle @reportSettingName)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractAlphaTestingSnapshot(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @useStat), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @headers), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @model), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @report), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @security), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @date), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @resultType), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @sortOrder), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @sortCol), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @reportSettingName)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// ids, items and dates as three strings, returning a DataFrame.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractBenchmarkDetail35(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @dates)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractBenchmarkDetail(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @dates)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// ExtractBenchmarkDetail with otherArgs appended after dates.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractBenchmarkDetail36(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @dates, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractBenchmarkDetail(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @dates), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Two strings, ids and items, and no date argument.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractCustomFormulaHistory37(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractCustomFormulaHistory(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Adds otherArgs after ids and items.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractCustomFormulaHistory38(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractCustomFormulaHistory(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// ids, items and dates, the same three-string shape as ExtractBenchmarkDetail35.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractDataSnapshot39(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @dates)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractDataSnapshot(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @dates)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// ExtractDataSnapshot with otherArgs converted to object[] and passed fourth.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractDataSnapshot40(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @dates, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractDataSnapshot(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @dates), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Two strings, ids and items, for ExtractEconData.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractEconData41(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractEconData(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Adds otherArgs as the third argument.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractEconData42(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractEconData(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// ids, items and dates for ExtractFormulaHistory.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractFormulaHistory43(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @dates)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractFormulaHistory(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @dates)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Adds otherArgs after dates, converted with ArrayFullJ2C like the other object arrays.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractFormulaHistory44(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @dates, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractFormulaHistory(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @dates), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// ofdb comes first, then ids, items and dates, for four strings in all.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractOFDBItem45(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ofdb, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @dates)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractOFDBItem(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ofdb), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @dates)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Same four strings with otherArgs fifth.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractOFDBItem46(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ofdb, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @dates, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractOFDBItem(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ofdb), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @dates), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// A single string, ofdb, converted and passed to ExtractOFDBUniverse.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractOFDBUniverse47(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ofdb)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractOFDBUniverse(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ofdb)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// ofdb plus otherArgs, matching (Ljava/lang/String;[Lsystem/Object;).
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractOFDBUniverse48(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ofdb, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractOFDBUniverse(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ofdb), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// items and date, then three cond/compval pairs, all converted in this order. As with the
        /// eleven-string call, only position tells them apart.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractOptionsSnapshot49(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @date, global::net.sf.jni4net.utils.JniLocalHandle @cond1, global::net.sf.jni4net.utils.JniLocalHandle @compval1, global::net.sf.jni4net.utils.JniLocalHandle @cond2, global::net.sf.jni4net.utils.JniLocalHandle @compval2, global::net.sf.jni4net.utils.JniLocalHandle @cond3, global::net.sf.jni4net.utils.JniLocalHandle @compval3)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractOptionsSnapshot(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @date), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @cond1), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @compval1), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @cond2), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @compval2), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @cond3), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @compval3)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Nine arguments: the eight strings of ExtractOptionsSnapshot49 followed by otherArgs.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractOptionsSnapshot50(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @date, global::net.sf.jni4net.utils.JniLocalHandle @cond1, global::net.sf.jni4net.utils.JniLocalHandle @compval1, global::net.sf.jni4net.utils.JniLocalHandle @cond2, global::net.sf.jni4net.utils.JniLocalHandle @compval2, global::net.sf.jni4net.utils.JniLocalHandle @cond3, global::net.sf.jni4net.utils.JniLocalHandle @compval3, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractOptionsSnapshot(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @date), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @cond1), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @compval1), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @cond2), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @compval2), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @cond3), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @compval3), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Only the screen string, converted and passed to ExtractScreenUniverse.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractScreenUniverse51(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @screen)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractScreenUniverse(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @screen)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// screen plus otherArgs.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractScreenUniverse52(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @screen, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractScreenUniverse(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @screen), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// ids, items and dates for ExtractSPARData.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractSPARData53(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @dates)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractSPARData(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @dates)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Adds otherArgs as the fourth argument.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractSPARData54(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @dates, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractSPARData(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @dates), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// ids and items for ExtractVectorFormula.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractVectorFormula55(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractVectorFormula(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Adds otherArgs after ids and items.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle ExtractVectorFormula56(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.ExtractVectorFormula(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// targetCurr comes before sourceCurr in both the descriptor and the call, so Java callers
        /// must pass the target currency first.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle FXRate57(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @targetCurr, global::net.sf.jni4net.utils.JniLocalHandle @sourceCurr)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.FXRate(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @targetCurr), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @sourceCurr)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// FXRate with otherArgs appended after the two currency strings.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle FXRate58(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @targetCurr, global::net.sf.jni4net.utils.JniLocalHandle @sourceCurr, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.FXRate(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @targetCurr), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @sourceCurr), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// ids and items for LSD_Ownership.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle LSD_Ownership59(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.LSD_Ownership(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Adds otherArgs as the third argument.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle LSD_Ownership60(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @ids, global::net.sf.jni4net.utils.JniLocalHandle @items, global::net.sf.jni4net.utils.JniLocalHandle @otherArgs)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::Bridebex.Network.DataFrame>(@__env, @__this.LSD_Ownership(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @ids), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @items), global::net.sf.jni4net.utils.Convertor.ArrayFullJ2C<object[], object>(@__env, @otherArgs)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// path is converted to a CLR string, RunStatBar is called, and its string result is
        /// converted back. A failed call returns a null handle alongside the pending exception.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle RunStatBar61(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @path)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            global::net.sf.jni4net.utils.JniHandle __return = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand @__this = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::Bridebex.RunTimePlatform.CyveLiaOnDemand>(@__env, @__obj);
                __return = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, @__this.RunStatBar(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @path)));
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            return __return;
        }

        /// <summary>
        /// Runs when Java constructs CyveLiaOnDemand with no arguments. __class is unused here, and
        /// __obj is the proxy being constructed.
        /// </summary>
        private static void __ctorCyveLiaOnDemand0(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand __real = new global::Bridebex.RunTimePlatform.CyveLiaOnDemand();
                // InitProxy binds the new CLR instance to the Java proxy, and the method entries
                // later find it through StrongJp2C. If the constructor throws, this line is
                // skipped and the exception is forwarded to Java.
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, __real);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// Constructor taking only pathToConfig, converted from a Java string, then bound to the
        /// proxy the same way.
        /// </summary>
        private static void __ctorCyveLiaOnDemand1(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @pathToConfig)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand __real = new global::Bridebex.RunTimePlatform.CyveLiaOnDemand(global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @pathToConfig));
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, __real);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// intDates arrives as a primitive bool and format as a string, matching the
        /// ZLjava/lang/String; part of the descriptor.
        /// </summary>
        private static void __ctorCyveLiaOnDemand2(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, bool @intDates, global::net.sf.jni4net.utils.JniLocalHandle @format)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand __real = new global::Bridebex.RunTimePlatform.CyveLiaOnDemand(@intDates, global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @format));
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, __real);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// Adds pathToConfig after intDates and format, making three constructor arguments.
        /// </summary>
        private static void __ctorCyveLiaOnDemand3(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, bool @intDates, global::net.sf.jni4net.utils.JniLocalHandle @format, global::net.sf.jni4net.utils.JniLocalHandle @pathToConfig)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand __real = new global::Bridebex.RunTimePlatform.CyveLiaOnDemand(@intDates, global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @format), global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @pathToConfig));
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, __real);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// The config dictionary is converted with FullJ2C from its system.Object form before the
        /// CyveLiaOnDemand constructor runs.
        /// </summary>
        private static void __ctorCyveLiaOnDemand4(global::System.IntPtr @__envp, global::net.sf.jni4net.utils.JniLocalHandle @__class, global::net.sf.jni4net.utils.JniLocalHandle @__obj, global::net.sf.jni4net.utils.JniLocalHandle @config)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(@__envp);
            try
            {
                global::Bridebex.RunTimePlatform.CyveLiaOnDemand __real = new global::Bridebex.RunTimePlatform.CyveLiaOnDemand(global::net.sf.jni4net.utils.Convertor.FullJ2C<global::System.Collections.Generic.Dictionary<string, string>>(@__env, @config));
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, @__obj, __real);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
        }

        /// <summary>
        /// Implements IConstructionHelper. Because the bridge constructor is private, this helper
        /// is the only way to obtain a bare proxy instance for a given env.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                return new global::Bridebex.RunTimePlatform.__CyveLiaOnDemand(@__env);
            }
        }
    }
}
