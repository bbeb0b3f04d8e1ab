package com.galsazo.events;

/** An event of a type with its data; errorCode 0 means no error. */
public class Event {
    public static final int NO_ERROR = 0;
    public static final int ERROR_NETWORK = 1;
    public static final int ERROR_INVALID_RESPONSE = 2;
    public static final int ERROR_NOT_READY = 3;
    public static final int ERROR_INVALID_PARAMETERS = 4;

    private final String type;
    private final Object data;
    private int errorCode;

    public Event(String type, Object data) {
        this(type, data, NO_ERROR);
    }

    public Event(String type, Object data, int errorCode) {
        this.type = type;
        this.data = data;
        this.errorCode = errorCode;
    }

    public String getType() {
        return type;
    }

    public Object getData() {
        return data;
    }

    public int getErrorCode() {
        return errorCode;
    }

    public String getErrorDescription() {
        switch (errorCode) {
            case NO_ERROR: return null;
            case ERROR_NETWORK: return "Network error: the server could not be reached or did not answer with success";
            case ERROR_INVALID_RESPONSE: return "Invalid response: the answer is not valid JSON or lacks a mandatory field";
            case ERROR_NOT_READY: return "Not ready: the data this call needs has not been retrieved yet";
            case ERROR_INVALID_PARAMETERS: return "Invalid parameters";
            default: return "Unknown error " + errorCode;
        }
    }

    public Event addError(int errorCode) {
        this.errorCode = errorCode;
        return this;
    }
}
