using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using QUASAREN.Platform;

namespace QUASAREN.Platform
{
    /// <summary>
    /// Defines the TestObj related rest calls.
    /// </summary>
    [ServiceContract]
    public interface ITest
    {
        /// <summary>
        /// Get a collection of TestObjs.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "TestObjs")]
        [Description("Returns a collection of TestObjs")]
        IEnumerable<GetTestObj> GetTestObjects();

        /// <summary>
        /// Retrieve a specific TestObj.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "TestObjs/{uid}")]
        [Description("Returns a collection of TestObjs")]
        GetTestObj GetTestObject(string uid);

        /// <summary>
        /// Create a new TestObj.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "TestObjs")]
        [Description("Inserts a new TestObj.")]
        int InsertTestObj(PostTestObj o);

        /// <summary>
        /// Updates a TestObj.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "PUT", UriTemplate = "TestObjs/{uid}")]
        [Description("Updates an existing TestObj.")]
        void UpdateTestObj(string uid, PutTestObj o);

        /// <summary>
        /// Deletes a TestObj.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "DELETE", UriTemplate = "TestObjs/{uid}")]
        [Description("Deletes an existing Group.")]
        void DeleteTestObj(string uid);
    }
}
