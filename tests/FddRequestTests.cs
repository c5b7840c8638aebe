/*
 * Checks the FDD request models. The RemoteService attribute on a request class gives its route
 * and HTTP method, and the generic base type pairs each request with its response model. Json.NET
 * serialisation of nested request bodies must give exactly the expected field names, nesting and
 * order.
 */
using System;
using HeadHunter.FrameWork.FDD.Attributes;
using HeadHunter.FrameWork.FDD.Model.CommonModel;
using HeadHunter.FrameWork.FDD.Model.RequestModel;
using HeadHunter.FrameWork.FDD.Model.RequestModel.ClientCorpManage;
using HeadHunter.FrameWork.FDD.Model.RequestModel.ClientDocumentManage;
using HeadHunter.FrameWork.FDD.Model.ResponseModel.ClientCorpManage;
using Newtonsoft.Json;
using Xunit;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    public class FddRequestTests
    {
        /// <summary>
        /// Null properties are left out, so each expected JSON holds only the fields the test sets.
        /// Without this, every unset property would appear as null.
        /// </summary>
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

        [Fact]
        public void Request_NamesItsRouteAndResponse_AndSerialisesItsNestedBody()
        {
            // The attribute is read from the type itself. If it were missing, remote would be null
            // and the next line would throw.
            var remote = (RemoteServiceAttribute)Attribute.GetCustomAttribute(typeof(CorpMemberCreateReq), typeof(RemoteServiceAttribute));
            Assert.Equal("/corp/member/create", remote.Route);
            Assert.Equal("POST", remote.Method);
            // The response model is the generic argument of BaseReq.
            Assert.Equal(typeof(BaseReq<CorpMemberCreateRes>), typeof(CorpMemberCreateReq).BaseType);
            Assert.Equal(typeof(BaseReq<GetCorpDeptDeleteRes>), typeof(GetCorpDeptDeleteReq).BaseType);

            var create = new CorpMemberCreateReq
            {
                openCorpId = "c1",
                employeeInfos = new[] { new EmployeeInfo { memberName = "张三", memberMobile = "13800138000" } }
            };
            Assert.Equal("{\"openCorpId\":\"c1\",\"employeeInfos\":[{\"memberName\":\"张三\",\"memberMobile\":\"13800138000\"}]}",
                JsonConvert.SerializeObject(create, Settings));

            var list = new GetSignTemplateListReq
            {
                ownerId = new OpenId { idType = "CORP", openId = "o1" },
                listFilter = new SignTemplateListFilterInfo { signTemplateName = "劳动合同" },
                listPageNo = 1
            };
            Assert.Equal("{\"ownerId\":{\"idType\":\"CORP\",\"openId\":\"o1\"},\"listFilter\":{\"signTemplateName\":\"劳动合同\"},\"listPageNo\":1}",
                JsonConvert.SerializeObject(list, Settings));

            var fill = new AddFillActorInfo
            {
                fillActor = new Actor { actorType = "corp", actorId = "a1", actorCorpMembers = new[] { new ActorCorpMember { memberId = "m1" } } },
                actorFields = new[] { new AddSignActorFieldInfo { fieldId = "f1" } }
            };
            // Arrays of nested objects serialise as JSON arrays. Unset members of Actor and
            // ActorCorpMember drop out under the settings above.
            Assert.Equal("{\"fillActor\":{\"actorType\":\"corp\",\"actorId\":\"a1\",\"actorCorpMembers\":[{\"memberId\":\"m1\"}]},\"actorFields\":[{\"fieldId\":\"f1\"}]}",
                JsonConvert.SerializeObject(fill, Settings));
        }
    }
}
