namespace Face.Forms.Droid
{
    /// <summary>
    /// Error codes are negative so they do not clash with the engine's own nonzero codes.
    /// </summary>
    public static class ErrorCode
    {
        /**
         * The previous operation is not finished
         */
        public const int ERROR_BUSY = -1;

        /**
         * fr engine is null
         */
        public const int ERROR_FR_ENGINE_IS_NULL = -2;

        /**
         * fl engine is null
         */
        public const int ERROR_FL_ENGINE_IS_NULL = -3;

        /**
         * camera error
         */
        public const int CAMERA_ERROR = -4;

        /**
         * user cancelled
         */
        public const int USER_CANCEL = -5;

        /**
         * needed permission is not granted
         */
        public const int PERMISSION_NOT_GRANTED = -6;

        /**
         * some unknown error
         */
        public const int UNKNOWN_ERROR = -7;

        /**
         * previous invocation is not finished, for async work thread only
         */
        public const int PREVIOUS_INVOCATION_NOT_FINISHED = -8;

        /**
         * some parameters are invalid
         */
        public const int INVALID_PARAMS = -9;
    }
}
