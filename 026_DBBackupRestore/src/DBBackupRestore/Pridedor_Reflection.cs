/*
 * Reads one assembly file from the application's bin folder once and caches its bytes. Most entry
 * points then call Assembly.Load on those bytes and find a type by its full name. Static members
 * are read, written or invoked directly on the found type. Instance work goes through CreateObject
 * or the creating Run overload, which store the new object and its type in localClassObject and
 * localClassType. The field, property and Run calls that take no target then act on that pair, and
 * the Run overload taking an explicit object and type overwrites it too. The generic wrappers pass
 * the untyped result through Convert.ChangeType and return default(T) whenever that conversion
 * throws.
 */
using System;
using System.IO;
using System.Data;
using System.Web;
using System.Reflection;
using System.Configuration.Assemblies;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Diagnostics;

namespace DBBackupRestore
{
    /// <summary>
    /// Loads "coffice.dll" from the bin folder as raw bytes and reaches its types, members and
    /// methods by name through reflection. It keeps one current type and object that the
    /// parameterless-target overloads act on.
    /// </summary>
    public class Pridedor_Reflection
    {
        /// <summary>
        /// Type of the current object. It is set by CreateObject, by the creating Run overload, by
        /// the Run overload taking an explicit type, and by RunStatic(string, ...) while no object
        /// is current. The instance overloads throw while it is null.
        /// </summary>
        private Type localClassType;
        /// <summary>
        /// Target of the instance calls that take no object; it is set together with
        /// localClassType.
        /// </summary>
        private object localClassObject;
        /// <summary>
        /// Cached file bytes, filled on first use by PrideDor_Byt and kept for the life of this
        /// instance.
        /// </summary>
        private byte[] DllByte;

        private String DLLPath
        {
            get
            {
                // Inside an ASP.NET request the bin folder is resolved through MapPath. Outside a
                // request the directory of the executing assembly is used, so the file must sit
                // next to this assembly.
                if (HttpContext.Current != null)
                    return HttpContext.Current.Server.MapPath("~/bin");
                else
                    return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            }
        }

        private Byte[] PrideDor_Byt
        {
            get
            {
                // A null or empty cache triggers a read, so an empty file is read again on every
                // access.
                if (DllByte == null || DllByte.Length == 0)
                {
                    String SourceFilePath = Path.Combine(DLLPath, "coffice.dll");
                    WriteLine("loading file \"" + SourceFilePath + "\"");

                    if (!File.Exists(SourceFilePath))
                    {
                        try
                        {
                            // Writing to the event log is best effort: any failure there is
                            // swallowed, so the missing-file exception below still reaches the
                            // caller.
                            using (EventLog eventLog = new EventLog())
                            {
                                eventLog.Source = "CalriMex Online";
                                eventLog.WriteEntry("File \"" + SourceFilePath + "\" missing", EventLogEntryType.Error);
                            }
                        }
                        catch
                        {
                        }

                        throw new Exception("File \"" + SourceFilePath + "\" missing");
                    }

                    // The whole file is read into memory. Assembly.Load is then given this array
                    // rather than the path, so the file on disk is not held open after the read.
                    DllByte = File.ReadAllBytes(SourceFilePath);
                }
                return DllByte;
            }
        }

        /// <summary>
        /// Lookup errors from the untyped overload still throw. The conversion needs the value to
        /// be IConvertible or already a T; a null value or a failed conversion returns default(T).
        /// </summary>
        public T GetStaticProperty<T>(String ClassName, String PropertyName)
        {
            Object objResult = GetStaticProperty(ClassName, PropertyName);
            try
            {
                return (T)Convert.ChangeType(objResult, typeof(T));
            }
            catch
            {
                return default(T);
            }
        }

        public Object GetStaticProperty(String ClassName, String PropertyName)
        {
            WriteLine("GetStaticProperty(string, string) called");
            // ClassName must be the namespace-qualified name that Assembly.GetType expects. An
            // unknown name gives null rather than an exception, hence the check below.
            Type objMyType = Assembly.Load(PrideDor_Byt).GetType(ClassName);

            if (objMyType == null)
                throw new Exception("class \"" + ClassName + "\" not found.");
            PropertyInfo objMyPropertyInfo = objMyType.GetProperty(PropertyName);

            if (objMyPropertyInfo == null)
                throw new Exception("property \"" + PropertyName + "\" not found.");
            // PropertyName must name a public static property. Reflection ignores the Type object
            // passed as the target for statics, and an instance property would reject it as a
            // target.
            return objMyPropertyInfo.GetValue(objMyType, new Object[] { });
        }

        public void SetStaticProperty(String ClassName, String PropertyName, Object PropertyValue)
        {
            WriteLine("SetStaticProperty(string, string, object) called");
            Type objMyType = Assembly.Load(PrideDor_Byt).GetType(ClassName);

            if (objMyType == null)
                throw new Exception("class \"" + ClassName + "\" not found.");
            PropertyInfo objMyPropertyInfo = objMyType.GetProperty(PropertyName);

            if (objMyPropertyInfo == null)
                throw new Exception("property \"" + PropertyName + "\" not found.");
            // The property must be static and writable, and PropertyValue must be assignable to
            // the property's type or SetValue throws.
            objMyPropertyInfo.SetValue(objMyType, PropertyValue, new Object[] { });
        }

        /// <summary>
        /// The found type is handed back through _type, so a later GetStaticField call can read the
        /// same field from that type without loading the assembly again.
        /// </summary>
        public void SetStaticField(String ClassName, String FieldName, Object FieldValue, out System.Type _type)
        {
            _type = null;
            WriteLine("SetStaticField(string, string, object) called");
            Assembly objAssemblyDLL = Assembly.Load(PrideDor_Byt);
            _type = objAssemblyDLL.GetType(ClassName);

            if (_type == null)
                throw new Exception("class \"" + ClassName + "\" not found.");
            FieldInfo objMyFieldInfo = _type.GetField(FieldName);

            if (objMyFieldInfo == null)
                throw new Exception("field \"" + FieldName + "\" not found.");
            // FieldName must be a public static field; the Type target is ignored for statics.
            objMyFieldInfo.SetValue(_type, FieldValue);
        }

        /// <summary>
        /// Works only from a Type the caller already holds, such as the _type returned by
        /// SetStaticField. It does no assembly load of its own and leaves the shared pair
        /// untouched.
        /// </summary>
        public T GetStaticField<T>(System.Type _type, String FieldName)
        {
            WriteLine("GetStaticField(string, string, object) called");

            if (_type == null)
                throw new Exception("class type not initialised.");
            FieldInfo objMyFieldInfo = _type.GetField(FieldName);

            if (objMyFieldInfo == null)
                throw new Exception("field \"" + FieldName + "\" not found.");
            Object objResult = objMyFieldInfo.GetValue(_type);

            try
            {
                return (T)Convert.ChangeType(objResult, typeof(T));
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// Reads from the current object. The field is looked up on localClassType, so the current
        /// type and object must belong to the same class.
        /// </summary>
        public T GetObjectFieldValue<T>(String FieldName)
        {
            WriteLine("GetObjectFieldValue<T>(string) called");

            if (localClassType == null)
                throw new Exception("class type not initalised.");
            FieldInfo objMyFieldInfo = localClassType.GetField(FieldName);
            if (objMyFieldInfo == null)
                throw new Exception("field \"" + FieldName + "\" not found.");

            Object objResult = objMyFieldInfo.GetValue(localClassObject);
            try
            {
                return (T)Convert.ChangeType(objResult, typeof(T));
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// Explicit-target variant that leaves localClassType and localClassObject unchanged. The
        /// type is checked before the object, so a null type is reported first when both are null.
        /// </summary>
        public T GetObjectFieldValue<T>(Object ClassObject, Type ClassType, String FieldName)
        {
            WriteLine("GetObjectFieldValue<T>(Object, Type, string) called");

            if (ClassType == null)
                throw new Exception("class type not initalised.");


            FieldInfo objMyFieldInfo = ClassType.GetField(FieldName);
            if (objMyFieldInfo == null)
                throw new Exception("field \"" + FieldName + "\" not found.");

            if (ClassObject == null)
                throw new Exception("class object not initalised.");

            Object objResult = objMyFieldInfo.GetValue(ClassObject);

            try
            {
                return (T)Convert.ChangeType(objResult, typeof(T));
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// Sets a public property, not a field, on the current object; SetObjectFieldValue below
        /// handles fields.
        /// </summary>
        public void SetObjectPropertyValue(String FieldName, Object FieldValue)
        {
            WriteLine("SetObjectPropertyValue(string, object) called");

            if (localClassType == null)
                throw new Exception("class type not initalised.");
            PropertyInfo objMyPropertyInfo = localClassType.GetProperty(FieldName);

            if (objMyPropertyInfo == null)
                throw new Exception("field \"" + FieldName + "\" not found.");
            if (localClassObject == null)
                throw new Exception("class object not initalised.");
            objMyPropertyInfo.SetValue(localClassObject, FieldValue, new object[] { });
        }

        public void SetObjectFieldValue(String FieldName, Object FieldValue)
        {
            WriteLine("SetObjectFieldValue(string, object) called");

            if (localClassType == null)
                throw new Exception("class type not initalised.");
            FieldInfo objMyFieldInfo = localClassType.GetField(FieldName);

            if (objMyFieldInfo == null)
                throw new Exception("field \"" + FieldName + "\" not found.");
            if (localClassObject == null)
                throw new Exception("class object not initalised.");
            objMyFieldInfo.SetValue(localClassObject, FieldValue);
        }



        /// <summary>
        /// The current type is replaced even when the class name is unknown. localClassType becomes
        /// null before the throw, so later instance calls fail until a create succeeds.
        /// </summary>
        public bool CreateObject(String ClassName, Object[] ConstructorParams)
        {
            WriteLine("CreateObject(string, object[]) called");
            Assembly objAssemblyDLL = Assembly.Load(PrideDor_Byt);
            localClassType = objAssemblyDLL.GetType(ClassName);
            if (localClassType == null)
                throw new Exception("class type not initalised.");

            // A null or empty array selects the parameterless constructor. Otherwise Activator
            // picks the public constructor that matches the arguments' runtime types.
            if (ConstructorParams == null || ConstructorParams.Length == 0)
            {
                localClassObject = Activator.CreateInstance(localClassType);
            }
            else
            {
                localClassObject = Activator.CreateInstance(localClassType, ConstructorParams);
            }
            if (localClassObject == null)
                throw new Exception("class object can't be initalised.");
            return true;
        }

        /// <summary>
        /// An unknown ClassName leaves classType null, and Activator.CreateInstance then throws
        /// ArgumentNullException. The shared pair is updated only after creation succeeds, so a
        /// failure keeps the previous current object.
        /// </summary>
        public bool CreateObject(String ClassName, Object[] ConstructorParams, out Object classObject, out Type classType)
        {
            WriteLine("CreateObject(string, object[], out Object, out Type) called");
            classObject = null;
            classType = null;

            Assembly objAssemblyDLL = Assembly.Load(PrideDor_Byt);
            classType = objAssemblyDLL.GetType(ClassName);

            if (ConstructorParams == null || ConstructorParams.Length == 0)
            {
                classObject = Activator.CreateInstance(classType);
            }
            else
            {
                classObject = Activator.CreateInstance(classType, ConstructorParams);
            }

            if (classObject == null)
                throw new Exception("class object can't be initalised.");

            localClassObject = classObject;
            localClassType = classType;
            return true;
        }

        /// <summary>
        /// Same conversion rule as the other generic wrappers: a failed conversion gives
        /// default(T), while lookup and invocation errors still throw.
        /// </summary>
        public T Run<T>(String MethodName, Type[] ParametersType, Object[] ParametersValue)
        {
            WriteLine("Run<T>(string, Type[], object[]) called");
            Object objResult = Run(MethodName, ParametersType, ParametersValue);
            try
            {
                return (T)Convert.ChangeType(objResult, typeof(T));
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// Invokes a public method of the current object, and ParametersType selects the overload.
        /// When ParametersType is null or empty, only the parameterless overload is matched.
        /// ParametersValue must match the chosen overload's arity, or Invoke throws
        /// TargetParameterCountException.
        /// </summary>
        public Object Run(String MethodName, Type[] ParametersType, Object[] ParametersValue)
        {
            WriteLine("Run(string, Type[], object[]) called");

            MethodInfo objMyMethodInfo = null;
            if (localClassType == null)
                throw new Exception("class type not initalised.");

            if (ParametersType != null && ParametersType.Length != 0)
            {
                objMyMethodInfo = localClassType.GetMethod(MethodName, ParametersType);
            }
            else
            {
                // GetMethod with an empty Type array matches only an overload with no parameters,
                // so a method that takes arguments is not found when ParametersType is omitted.
                objMyMethodInfo = localClassType.GetMethod(MethodName, new Type[] { });
            }

            if (objMyMethodInfo == null)
                throw new Exception("method \"" + MethodName + "\" not found.");
            Object objResult = null;
            if (localClassObject == null)

                throw new Exception("class object not initalised.");
            if (ParametersValue != null && ParametersValue.Length != 0)
            {
                // An exception thrown inside the invoked method reaches the caller wrapped in
                // TargetInvocationException.
                objResult = objMyMethodInfo.Invoke(localClassObject, ParametersValue);
            }
            else
            {
                objResult = objMyMethodInfo.Invoke(localClassObject, new Object[] { });
            }
            return objResult;
        }

        public T Run<T>(Object ClassObject, Type ClassType, String MethodName, Type[] ParametersType, Object[] ParametersValue)
        {
            WriteLine("Run<T>(Object, Type, string, Type[], object[]) called");
            Object objResult = Run(ClassObject, ClassType, MethodName, ParametersType, ParametersValue);
            try
            {
                return (T)Convert.ChangeType(objResult, typeof(T));
            }
            catch
            {
                return default(T);
            }
        }

        public Object Run(Object ClassObject, Type ClassType, String MethodName, Type[] ParametersType, Object[] ParametersValue)
        {
            WriteLine("Run(Object, Type, string, Type[], object[]) called");
            // The shared pair is assigned before it is validated, so a call passing nulls also
            // clears the current target before it throws.
            localClassObject = ClassObject;
            localClassType = ClassType;
            if (localClassType == null)
                throw new Exception("class type not initalised.");

            if (localClassObject == null)
                throw new Exception("class object not initalised.");

            MethodInfo objMyMethodInfo = null;
            if (ParametersType != null && ParametersType.Length != 0)
            {
                objMyMethodInfo = ClassType.GetMethod(MethodName, ParametersType);
            }
            else
            {
                objMyMethodInfo = ClassType.GetMethod(MethodName, new Type[] { });
            }

            if (objMyMethodInfo == null)
                throw new Exception("method \"" + MethodName + "\" not found.");

            Object objResult = null;
            if (ParametersValue != null && ParametersValue.Length != 0)
            {
                objResult = objMyMethodInfo.Invoke(ClassObject, ParametersValue);
            }
            else
            {
                objResult = objMyMethodInfo.Invoke(ClassObject, new Object[] { });
            }
            return objResult;
        }

        public T Run<T>(String ClassName, String MethodName, Object[] ConstructorParams, Type[] ParametersType, Object[] ParametersValue)
        {
            WriteLine("Run<T>(string, string, object[], Type[], object[]) called");
            Object objResult = Run(ClassName, MethodName, ConstructorParams, ParametersType, ParametersValue);
            try
            {
                return (T)Convert.ChangeType(objResult, typeof(T));
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// Each call creates a new instance, makes it the current object and invokes the method on
        /// it. The method is resolved before construction, so a missing method throws without
        /// creating anything.
        /// </summary>
        public Object Run(String ClassName, String MethodName, Object[] ConstructorParams, Type[] ParametersType, Object[] ParametersValue)
        {
            WriteLine("Run(string, string, object[], Type[], object[]) called");

            Assembly objAssemblyDLL = Assembly.Load(PrideDor_Byt);
            Type objMyType = objAssemblyDLL.GetType(ClassName);

            if (objMyType == null)
                throw new Exception("class type can't be initalised.");

            MethodInfo objMyMethodInfo = null;
            if (ParametersType != null && ParametersType.Length != 0)
            {
                objMyMethodInfo = objMyType.GetMethod(MethodName, ParametersType);
            }
            else
            {
                objMyMethodInfo = objMyType.GetMethod(MethodName, new Type[] { });
            }

            if (objMyMethodInfo == null)
                throw new Exception("method \"" + MethodName + "\" not found.");

            Object objMyClass = null;
            if (ConstructorParams == null || ConstructorParams.Length == 0)
            {
                objMyClass = Activator.CreateInstance(objMyType);
            }
            else
            {
                objMyClass = Activator.CreateInstance(objMyType, ConstructorParams);
            }

            localClassObject = objMyClass;
            localClassType = objMyType;

            if (localClassObject == null)
                throw new Exception("class object can't be initalised.");

            Object objResult = null;
            if (ParametersValue != null && ParametersValue.Length != 0)
            {
                objResult = objMyMethodInfo.Invoke(objMyClass, ParametersValue);
            }
            else
            {
                objResult = objMyMethodInfo.Invoke(objMyClass, new Object[] { });
            }
            return objResult;
        }

        /// <summary>
        /// The optional parameters make this the short form for a parameterless static method, for
        /// example RunStatic&lt;int&gt;("Ns.Cls", "M").
        /// </summary>
        public T RunStatic<T>(String ClassName, String MethodName, Type[] ParametersType = null, Object[] ParametersValue = null)
        {
            WriteLine("RunStatic<T>(string, string, Type[], object[]) called");
            Object objResult = RunStatic(ClassName, MethodName, ParametersType, ParametersValue);
            try
            {
                return (T)Convert.ChangeType(objResult, typeof(T));
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// MethodName must resolve to a static method, because the Type object passed as the target
        /// is ignored only for statics.
        /// </summary>
        public Object RunStatic(String ClassName, String MethodName, Type[] ParametersType, Object[] ParametersValue)
        {
            WriteLine("RunStatic(string, string, Type[], object[]) called");

            Assembly objAssemblyDLL = Assembly.Load(PrideDor_Byt);
            Type objMyType = objAssemblyDLL.GetType(ClassName);

            if (objMyType == null)
                throw new Exception("class type can't be initalised.");

            MethodInfo objMyMethodInfo = null;
            if (ParametersType != null && ParametersType.Length != 0)
            {
                objMyMethodInfo = objMyType.GetMethod(MethodName, ParametersType);
            }
            else
            {
                objMyMethodInfo = objMyType.GetMethod(MethodName, new Type[] { });
            }

            if (objMyMethodInfo == null)
                throw new Exception("method \"" + MethodName + "\" not found.");

            // The type becomes current only when there is no current object, so the current type
            // and object always belong to the same class.
            if (localClassObject == null)
                localClassType = objMyType;

            Object objResult = null;
            if (ParametersValue != null && ParametersValue.Length != 0)
            {
                objResult = objMyMethodInfo.Invoke(objMyType, ParametersValue);
            }
            else
            {
                objResult = objMyMethodInfo.Invoke(objMyType, new Object[] { });
            }
            return objResult;
        }

        /// <summary>
        /// Converts the result here instead of delegating, and does no Assembly.Load, so _type must
        /// come from an earlier call. It does not touch the shared pair.
        /// </summary>
        public T RunStatic<T>(System.Type _type, String MethodName, Type[] ParametersType, Object[] ParametersValue)
        {
            WriteLine("RunStatic(Type, string, Type[], object[]) called");

            if (_type == null)
                throw new Exception("class type can't be initalised.");

            MethodInfo objMyMethodInfo = null;
            if (ParametersType != null && ParametersType.Length != 0)
            {
                objMyMethodInfo = _type.GetMethod(MethodName, ParametersType);
            }
            else
            {
                objMyMethodInfo = _type.GetMethod(MethodName, new Type[] { });
            }

            if (objMyMethodInfo == null)
                throw new Exception("method \"" + MethodName + "\" not found.");

            Object objResult = null;
            if (ParametersValue != null && ParametersValue.Length != 0)
            {
                objResult = objMyMethodInfo.Invoke(_type, ParametersValue);
            }
            else
            {
                objResult = objMyMethodInfo.Invoke(_type, new Object[] { });
            }

            try
            {
                return (T)Convert.ChangeType(objResult, typeof(T));
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// Write discards its text, so none of the WriteLine traces in this class produce output.
        /// </summary>
        private void Write(string contents)
        {
        }

        private void WriteLine(string contents)
        {
            Write(contents + Environment.NewLine);
        }
    }
}
