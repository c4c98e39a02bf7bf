// Stand-in for the Locator web services: hosts the stores, products, inventory and personal
// locations services with BasicHttpBinding under one base address, answering from the data file,
// until its standard input closes.
// Usage: LocatorServices.exe [base address, default http://localhost:8731/] [data file]
using System;
using System.IO;
using System.ServiceModel;

namespace LocatorServices
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string baseAddress = args.Length > 0 ? args[0] : "http://localhost:8731/";
            string dataPath = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LocatorData.xml");
            LocatorData data = LocatorData.Load(dataPath);

            ServiceHost[] hosts =
            {
                Open(new StoresService(data), typeof(IStoresService), baseAddress + "StoresService.svc"),
                Open(new ProductsService(data), typeof(IProductsService), baseAddress + "ProductsService.svc"),
                Open(new InventoryService(data), typeof(IInventoryService), baseAddress + "InventoryService.svc"),
                Open(new PersonalLocationsService(data), typeof(IPersonalLocationsService), baseAddress + "PersonalLocationsService.svc")
            };
            Console.WriteLine("Locator services listening on " + baseAddress);

            while (Console.ReadLine() != null)
            {
            }
            foreach (ServiceHost host in hosts)
            {
                host.Close();
            }
        }

        private static ServiceHost Open(object service, Type contract, string address)
        {
            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(contract, new BasicHttpBinding(), address);
            host.Open();
            return host;
        }
    }
}
