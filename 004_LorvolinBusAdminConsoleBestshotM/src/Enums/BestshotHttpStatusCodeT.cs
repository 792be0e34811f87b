namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Enums
{
    /// <summary>
    ///     HTTP status code
    /// </summary>
    public enum BestshotHttpStatusCodeT
    {
        /// <summary>
        ///     Failure about authentication response
        /// </summary>
        [Common.BestshotEnumExtend("401", 60907)]
        HTTP_401,

        /// <summary>
        ///     The requested resource could not be found but may be available in the future.
        /// </summary>
        [Common.BestshotEnumExtend("404", 60908)]
        HTTP_404,

        /// <summary>
        ///     Service unavailable
        ///     Note:
        ///     The server is currently unable to handle the request due to a temporary overload or scheduled maintenance, which will
        ///     likely be alleviated after some delay.
        /// </summary>
        [Common.BestshotEnumExtend("503", 60909)]
        HTTP_503,

        /// <summary>
        ///     Bad Request
        ///     Note:
        ///     The server cannot or will not process the request due to an apparent client error.
        /// </summary>
        [Common.BestshotEnumExtend("400", 60908)]
        HTTP_400,

        /// <summary>
        ///     Fobidden Connection
        ///     (Note: The request was valid, but the server is refusing action.)
        /// </summary>
        [Common.BestshotEnumExtend("403", 60909)]
        HTTP_403,

        /// <summary>
        ///     Service conflicted
        /// </summary>
        [Common.BestshotEnumExtend("409", 60909)]
        HTTP_409,

        /// <summary>
        ///     Internal Server Error
        ///     (Note:A generic error message, given when an unexpected condition was encountered and no more specific message is
        ///     suitable.)
        /// </summary>
        [Common.BestshotEnumExtend("500", 60909)]
        HTTP_500,

        /// <summary>
        ///     Unsupport status code
        /// </summary>
        [Common.BestshotEnumExtend("OTHER", 60909)]
        HTTP_OTHER,

        /// <summary>
        ///     Process the request normally (GET,PUT)
        /// </summary>
        [Common.BestshotEnumExtend("200", 60905)]
        HTTP_200,

        /// <summary>
        ///     Process the request normally (DELETE)
        /// </summary>
        [Common.BestshotEnumExtend("204", 60905)]
        HTTP_204
    }
}
