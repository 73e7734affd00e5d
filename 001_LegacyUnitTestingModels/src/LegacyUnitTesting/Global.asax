<%@ Application Inherits="LegacyUnitTesting.MvcApplication" %>
