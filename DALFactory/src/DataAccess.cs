/*
 * Creates data-access objects at runtime by reflection, so the implementing assembly is chosen by
 * configuration rather than by a compile-time reference. Every factory method follows the same
 * steps: load the assembly named by the "DAL" setting, create the class named by that same string
 * plus a fixed suffix, and cast the result to the matching ValdaDex.IDAL interface. Nothing is
 * cached, so each call returns a new instance.
 */
namespace DALFactory
{
    /// <summary>
	/// Abstract Factory模式构造型的实现，负责抽象产品（IUser,IGoods...)的创建
	/// </summary>
    public class DataAccess
    {
        /// <summary>
        /// Read once, when the type is initialized, and used both as the assembly name and as the
        /// namespace prefix. For example, "MyDal" loads assembly "MyDal" and creates "MyDal.Goods".
        /// If the key is missing, this is null and every Assembly.Load call throws
        /// ArgumentNullException.
        /// </summary>
        private static readonly string path = System.Configuration.ConfigurationManager.AppSettings["DAL"];


        /// <summary>
        /// The other factory methods repeat these three steps and differ only in the suffix and the
        /// interface they return.
        /// </summary>
        public static  ValdaDex.IDAL.ICarAccount CreateCarAccount()
        {
            string ClassNamespace = path + ".CarAccount"; 
            // CreateInstance needs a public parameterless constructor and an exact, case-sensitive
            // full type name. It returns null rather than throwing when the type is not found.
            object objType = System.Reflection.Assembly.Load(path).CreateInstance(ClassNamespace);
             // A null from a missing type passes this cast unchanged. A class that does not
             // implement ICarAccount throws InvalidCastException here.
             return (ValdaDex.IDAL.ICarAccount)objType;
        }

        public static  ValdaDex.IDAL.IGoods CreateGoods()
        {
            string ClassNamespace = path + ".Goods"; 
            object objType = System.Reflection.Assembly.Load(path).CreateInstance(ClassNamespace);
             return (ValdaDex.IDAL.IGoods)objType;
        }

        public static  ValdaDex.IDAL.IOperationLog CreateOperationLog()
        {
            string ClassNamespace = path + ".OperationLog"; 
            object objType = System.Reflection.Assembly.Load(path).CreateInstance(ClassNamespace);
             return (ValdaDex.IDAL.IOperationLog)objType;
        }

        public static  ValdaDex.IDAL.IReceiveUnit CreateReceiveUnit()
        {
            string ClassNamespace = path + ".ReceiveUnit"; 
            object objType = System.Reflection.Assembly.Load(path).CreateInstance(ClassNamespace);
             return (ValdaDex.IDAL.IReceiveUnit)objType;
        }

        public static  ValdaDex.IDAL.IStandard CreateStandard()
        {
            string ClassNamespace = path + ".Standard"; 
            object objType = System.Reflection.Assembly.Load(path).CreateInstance(ClassNamespace);
             return (ValdaDex.IDAL.IStandard)objType;
        }

        public static  ValdaDex.IDAL.ISupplyUnit CreateSupplyUnit()
        {
            string ClassNamespace = path + ".SupplyUnit"; 
            object objType = System.Reflection.Assembly.Load(path).CreateInstance(ClassNamespace);
             return (ValdaDex.IDAL.ISupplyUnit)objType;
        }

        /// <summary>
        /// The class looked up is path + ".Alarm"; the extra "tb" appears only in the method name.
        /// </summary>
        public static  ValdaDex.IDAL.IAlarm CreatetbAlarm()
        {
            string ClassNamespace = path + ".Alarm"; 
            object objType = System.Reflection.Assembly.Load(path).CreateInstance(ClassNamespace);
             return (ValdaDex.IDAL.IAlarm)objType;
        }

        public static  ValdaDex.IDAL.IContract CreatetbContract()
        {
            string ClassNamespace = path + ".Contract"; 
            object objType = System.Reflection.Assembly.Load(path).CreateInstance(ClassNamespace);
             return (ValdaDex.IDAL.IContract)objType;
        }

        public static  ValdaDex.IDAL.IGuest CreatetbGuest()
        {
            string ClassNamespace = path + ".Guest"; 
            object objType = System.Reflection.Assembly.Load(path).CreateInstance(ClassNamespace);
             return (ValdaDex.IDAL.IGuest)objType;
        }

        public static  ValdaDex.IDAL.IIcInfo CreatetbIcInfo()
        {
            string ClassNamespace = path + ".IcInfo"; 
            object objType = System.Reflection.Assembly.Load(path).CreateInstance(ClassNamespace);
             return (ValdaDex.IDAL.IIcInfo)objType;
        }

        public static  ValdaDex.IDAL.ITruckType CreatetbTruckType()
        {
            string ClassNamespace = path + ".TruckType"; 
            object objType = System.Reflection.Assembly.Load(path).CreateInstance(ClassNamespace);
             return (ValdaDex.IDAL.ITruckType)objType;
        }

        public static  ValdaDex.IDAL.ITransport CreateTransport()
        {
            string ClassNamespace = path + ".Transport"; 
            object objType = System.Reflection.Assembly.Load(path).CreateInstance(ClassNamespace);
             return (ValdaDex.IDAL.ITransport)objType;
        }

        /// <summary>
        /// Like every other method, this does not guard against null, so callers must check the
        /// result before using it.
        /// </summary>
        public static  ValdaDex.IDAL.IUser CreateUser()
        {
            string ClassNamespace = path + ".User"; 
            object objType = System.Reflection.Assembly.Load(path).CreateInstance(ClassNamespace);
             return (ValdaDex.IDAL.IUser)objType;
        }

       

      


    }
}
