/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client")]
public enum AccessT {
    
    /// <remarks/>
    ONLINE,
    
    /// <remarks/>
    OFFLINE,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.FlagsAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client")]
public enum ActionClassT {
    
    /// <remarks/>
    ALARM = 1,
    
    /// <remarks/>
    ANALOG_OUTPUT = 2,
    
    /// <remarks/>
    COMPUTATION = 4,
    
    /// <remarks/>
    CONDITION_MONITORING = 8,
    
    /// <remarks/>
    CONTAINED = 16,
    
    /// <remarks/>
    CORRECTION = 32,
    
    /// <remarks/>
    DEVICE = 64,
    
    /// <remarks/>
    DEVICE_COMMISSIONING = 128,
    
    /// <remarks/>
    DEVICE_ENGINEERING = 256,
    
    /// <remarks/>
    DEVICE_MAINTENANCE = 512,
    
    /// <remarks/>
    DEVICE_STATUS_VIEW = 1024,
    
    /// <remarks/>
    DIAGNOSTIC = 2048,
    
    /// <remarks/>
    DISCRETE = 4096,
    
    /// <remarks/>
    FREQUENCY = 8192,
    
    /// <remarks/>
    HART = 16384,
    
    /// <remarks/>
    INPUT = 32768,
    
    /// <remarks/>
    LOCAL_DISPLAY = 65536,
    
    /// <remarks/>
    OPERATE = 131072,
    
    /// <remarks/>
    OUTPUT = 262144,
    
    /// <remarks/>
    SERVICE = 524288,
    
    /// <remarks/>
    SYSTEM_ENGINEERING = 1048576,
    
    /// <remarks/>
    TUNE = 2097152,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client")]
public enum ChartTypeT {
    
    /// <remarks/>
    Gauge,
    
    /// <remarks/>
    HorizontalBar,
    
    /// <remarks/>
    Scope,
    
    /// <remarks/>
    Strip,
    
    /// <remarks/>
    Sweep,
    
    /// <remarks/>
    VerticalBar,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client")]
public enum DateTimeDataT {
    
    /// <remarks/>
    Date,
    
    /// <remarks/>
    Time,
    
    /// <remarks/>
    DateTime,
    
    /// <remarks/>
    Duration,
    
    /// <remarks/>
    TimeValue,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client")]
public enum HandlingT {
    
    /// <remarks/>
    rw,
    
    /// <remarks/>
    wo,
    
    /// <remarks/>
    ro,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client", IncludeInSchema=false)]
public enum ItemChoiceType {
    
    /// <remarks/>
    Boolean,
    
    /// <remarks/>
    Date,
    
    /// <remarks/>
    DateTime,
    
    /// <remarks/>
    Double,
    
    /// <remarks/>
    Duration,
    
    /// <remarks/>
    Float,
    
    /// <remarks/>
    Integer,
    
    /// <remarks/>
    String,
    
    /// <remarks/>
    Time,
    
    /// <remarks/>
    UnsignedInteger,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client", IncludeInSchema=false)]
public enum ItemChoiceType1 {
    
    /// <remarks/>
    AbortResponse,
    
    /// <remarks/>
    AbortingNotificationConfirmation,
    
    /// <remarks/>
    AcknowledgementResponse,
    
    /// <remarks/>
    DelayMessageResponse,
    
    /// <remarks/>
    InfoResponse,
    
    /// <remarks/>
    InputResponse,
    
    /// <remarks/>
    ParameterInputResponse,
    
    /// <remarks/>
    SelectionResponse,
    
    /// <remarks/>
    UidResponse,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client")]
public enum LineTypeT {
    
    /// <remarks/>
    Data,
    
    /// <remarks/>
    Data0,
    
    /// <remarks/>
    Data1,
    
    /// <remarks/>
    Data2,
    
    /// <remarks/>
    Data3,
    
    /// <remarks/>
    Data4,
    
    /// <remarks/>
    Data5,
    
    /// <remarks/>
    Data6,
    
    /// <remarks/>
    Data7,
    
    /// <remarks/>
    Data8,
    
    /// <remarks/>
    Data9,
    
    /// <remarks/>
    LowLimit,
    
    /// <remarks/>
    LowLowLimit,
    
    /// <remarks/>
    HighLimit,
    
    /// <remarks/>
    HighHighLimit,
    
    /// <remarks/>
    Transparent,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client")]
public enum MenuStyleT {
    
    /// <remarks/>
    Menu,
    
    /// <remarks/>
    Group,
    
    /// <remarks/>
    Page,
    
    /// <remarks/>
    Table,
    
    /// <remarks/>
    Window,
    
    /// <remarks/>
    Dialog,
    
    /// <remarks/>
    Record,
    
    /// <remarks/>
    Collection,
    
    /// <remarks/>
    ItemArray,
    
    /// <remarks/>
    EditDisplay,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client")]
public enum NumericDataT {
    
    /// <remarks/>
    SignedInteger,
    
    /// <remarks/>
    UnsignedInteger,
    
    /// <remarks/>
    FloatingPoint,
    
    /// <remarks/>
    Double,
    
    /// <remarks/>
    Boolean,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client")]
public enum OrientationT {
    
    /// <remarks/>
    Horizontal,
    
    /// <remarks/>
    Vertical,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.FlagsAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client")]
public enum ParameterClassT : long {
    
    /// <remarks/>
    ALARM = 1L,
    
    /// <remarks/>
    ANALOG_INPUT = 2L,
    
    /// <remarks/>
    ANALOG_OUTPUT = 4L,
    
    /// <remarks/>
    COMPUTATION = 8L,
    
    /// <remarks/>
    CONDITION_MONITORING = 16L,
    
    /// <remarks/>
    CONTAINED = 32L,
    
    /// <remarks/>
    CORRECTION = 64L,
    
    /// <remarks/>
    DEVICE = 128L,
    
    /// <remarks/>
    DEVICE_COMMISSIONING = 256L,
    
    /// <remarks/>
    DEVICE_ENGINEERING = 512L,
    
    /// <remarks/>
    DEVICE_MAINTENANCE = 1024L,
    
    /// <remarks/>
    DEVICE_STATUS_VIEW = 2048L,
    
    /// <remarks/>
    DIAGNOSTIC = 4096L,
    
    /// <remarks/>
    DIGITAL_INPUT = 8192L,
    
    /// <remarks/>
    DIGITAL_OUTPUT = 16384L,
    
    /// <remarks/>
    DISCRETE_INPUT = 32768L,
    
    /// <remarks/>
    DISCRETE_OUTPUT = 65536L,
    
    /// <remarks/>
    DYNAMIC = 131072L,
    
    /// <remarks/>
    FREQUENCY_INPUT = 262144L,
    
    /// <remarks/>
    FREQUENCY_OUTPUT = 524288L,
    
    /// <remarks/>
    HART = 1048576L,
    
    /// <remarks/>
    INPUT = 2097152L,
    
    /// <remarks/>
    IS_CONFIG = 4194304L,
    
    /// <remarks/>
    LOCAL = 8388608L,
    
    /// <remarks/>
    LOCAL_DISPLAY = 16777216L,
    
    /// <remarks/>
    OPERATE = 33554432L,
    
    /// <remarks/>
    OPTIONAL = 67108864L,
    
    /// <remarks/>
    OUTPUT = 134217728L,
    
    /// <remarks/>
    SERVICE = 268435456L,
    
    /// <remarks/>
    SYSTEM_ENGINEERING = 536870912L,
    
    /// <remarks/>
    TEMPORARY = 1073741824L,
    
    /// <remarks/>
    TUNE = 2147483648L,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client")]
public enum ScalingT {
    
    /// <remarks/>
    Linear,
    
    /// <remarks/>
    Logarithmic,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client")]
public enum SizeT {
    
    /// <remarks/>
    XXX_SMALL,
    
    /// <remarks/>
    XX_SMALL,
    
    /// <remarks/>
    X_SMALL,
    
    /// <remarks/>
    SMALL,
    
    /// <remarks/>
    MEDIUM,
    
    /// <remarks/>
    LARGE,
    
    /// <remarks/>
    X_LARGE,
    
    /// <remarks/>
    XX_LARGE,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client")]
public enum StringDataT {
    
    /// <remarks/>
    ASCII,
    
    /// <remarks/>
    BITSTRING,
    
    /// <remarks/>
    EUC,
    
    /// <remarks/>
    PACKED_ASCII,
    
    /// <remarks/>
    PASSWORD,
    
    /// <remarks/>
    VISIBLE,
    
    /// <remarks/>
    OCTET,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fdi.org/2010/client")]
public enum TimeScaleT {
    
    /// <remarks/>
    SECONDS,
    
    /// <remarks/>
    MINUTES,
    
    /// <remarks/>
    HOURS,
}
