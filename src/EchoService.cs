/*
 * Calls two Echo API routes against the server. The constructors choose between the base class's
 * default address and a caller-supplied URI, with an optional TimeSpan. Both test calls use GET
 * with Priority.High and throwException: false.
 */
using Prism.Events;
using Prism.Logging;
using System;
using System.Threading.Tasks;
using ZALNOVIO.Client.Services.Common.Classes;
using ZALNOVIO.Interfaces.Client;
using ZALNOVIO.Library.Models.Payloads;

namespace ZALNOVIO.Client.Services
{
   public class EchoService : ClientServiceBase, IEchoService
   {
      #region Constructor

      public EchoService(ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper)
      {
      } 

      /// <summary>
      /// Forwards serviceUri as the base class's fourth argument, after serviceHelper, even though
      /// it comes first in this signature.
      /// </summary>
      public EchoService(Uri serviceUri, ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper) : base(logger, eventAggregator, serviceHelper, serviceUri)
      {
      }
      /// <summary>
      /// Like the previous overload, but also forwards a TimeSpan to the base constructor.
      /// </summary>
      public EchoService(Uri serviceUri, ILoggerFacade logger, IEventAggregator eventAggregator, FormsAuthenticationAssistant serviceHelper, TimeSpan timeSpan) : base(logger, eventAggregator, serviceHelper, serviceUri, timeSpan)
      {
      }
      #endregion Constructor

      #region Public Methods
      public async Task<EchoTestGetResult> TestGet()
      {
         return await GetAsync<EchoTestGetResult>("api/Echo/Get", "There was an error testing the echo TestGet service.", Priority.High, throwException: false);
      }

      /// <summary>
      /// Mirrors TestGet with its own route and result type.
      /// </summary>
      public async Task<EchoTestDatabaseResult> TestDatabase()
      {
         return await GetAsync<EchoTestDatabaseResult>("api/Echo/TestDatabase", "There was an error testing the echo TestDatabase service.", Priority.High, throwException: false);
      }

      #endregion
   }
}
