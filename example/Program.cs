/*
 * Takes an optional name and sum from the command line, falling back to built-in values, and
 * prints the sum, the name and a pinyin title through three library helpers. It then builds a
 * request that adds one employee to a corporation, reads the route and HTTP method from the
 * request type's RemoteServiceAttribute, and prints the request as JSON.
 */
using System;
using HeadHunter.FrameWork.FDD.Attributes;
using HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage;
using Jalnenex.HeadHunter.FrameWork;
using Newtonsoft.Json;

namespace Example
{
    /// <summary>
    /// The README's example: a caller of a few of the library's jobs. Usage: Example.exe [name] [sum]
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string name = args.Length > 0 ? args[0] : "张三丰";
            // decimal.Parse uses the current culture and throws FormatException when the second
            // argument is not a number.
            decimal sum = args.Length > 1 ? decimal.Parse(args[1]) : 125000m;

            Console.WriteLine("sum in 万:     " + sum.ConvertLargeMoney(1));
            Console.WriteLine("masked name:  " + name.FormatName());
            Console.WriteLine("pinyin title: " + PinyinHelper.GetPinyinFirstLetterTitle(name, false));

            var request = new CorpMemberCreateReq
            {
                openCorpId = "corp-1",
                employeeInfos = new[] { new EmployeeInfo { memberName = name, memberMobile = "13800138000" } }
            };
            // GetCustomAttribute returns null when the type carries no RemoteServiceAttribute, so
            // the member access on the next line depends on the request type having one.
            var remote = (RemoteServiceAttribute)Attribute.GetCustomAttribute(request.GetType(), typeof(RemoteServiceAttribute));
            Console.WriteLine("FDD request:  " + remote.Method + " " + remote.Route);
            // NullValueHandling.Ignore leaves out every property that is still null, so the body
            // holds only the fields set above.
            Console.WriteLine("FDD body:     " + JsonConvert.SerializeObject(request, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
        }
    }
}
