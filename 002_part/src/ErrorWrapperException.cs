using System;
using System.ComponentModel;
using System.Runtime.Serialization;

// 네이티브 함수에서 반환된 상태 값과 예외메세지가 정의 된 예외
internal sealed class ErrorWrapperException : WarningException, ISerializable
{
    /// <summary>
    /// Holds the native status only when a constructor or SetInnerError sets it; the message-only
    /// and deserialization constructors leave it at its default value.
    /// </summary>
    private ErrorInfo badCuda; // 네이티브 함수에서 반환된 상태 값 속성

    // 기본 생성자
    public ErrorWrapperException() { }

    // 역직렬화 생성자
    protected ErrorWrapperException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    // 반환된 상태 값만 지정하기 위한 생성자
    public ErrorWrapperException(ErrorInfo code) : base(NativeException3.GetMessage(code))
    {
        this.badCuda = code;
    }

    // 예외 메세지만 지정하기 위한 생성자
    public ErrorWrapperException(string message) : base(message) { }

    // 예외 메세지와 내부 오류 속성에 원인에 대한 참조를 지정하기 위한 생성자
    public ErrorWrapperException(string message, Exception inner) : base(message, inner) { }

    // 반환된 상태 값과 예외 메세지를 지정하기 위한 생성자
    public ErrorWrapperException(ErrorInfo code, string message, Exception inner) : base(message, inner)
    {
        this.badCuda = code;
    }

    // 예외의 발생을 정의하는 문자열을 반환하는 메소드
    public override string ToString()
    {
        // Returns only the stored status, so the message, inner exception and stack trace do not
        // appear in the text form.
        return badCuda.ToString();
    }

    // 직렬화 정보에 상태 값을 추가하는 메소드
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        base.GetObjectData(info, context);
        // The status is written under a key from StringTable, but the deserialization constructor
        // never reads it back, so the status is lost on a round trip.
        info.AddValue(StringTable.Get(751340454), this.badCuda);
    }

    // 예외 상세 정보를 반환하는 메소드
    public ErrorInfo GetInnerError()
    {
        return this.badCuda;
    }

    // 예외 상세 정보를 설정하는 메소드
    public void SetInnerError(ErrorInfo code)
    {
        this.badCuda = code;
    }
}
