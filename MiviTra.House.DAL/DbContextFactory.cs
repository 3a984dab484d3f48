/*
 * Hands out one HouseContext per logical call context. The first call creates one and stores it
 * under "HouseContext", and later calls in that same context reuse it.
 */
using System.Runtime.Remoting.Messaging;

namespace MiviTra.House.DAL
{
    public class DbContextFactory
    {
        /*
         * 实现根据线程获取数据库连接类:
         * 如果数据库连接类存在则取出来不存在则创建一个放入线程静态链接类之中
         */
        public static HouseContext GetContext()
        {

            HouseContext dbContext = CallContext.GetData("HouseContext") as HouseContext;
            if (dbContext == null)
            {
                dbContext = new HouseContext();
                CallContext.SetData("HouseContext", dbContext); //与当前线程绑定
            }
            return dbContext;
        }
    }
}
