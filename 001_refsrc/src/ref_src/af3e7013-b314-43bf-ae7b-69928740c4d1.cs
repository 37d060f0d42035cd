internal interface IRadioLink
{
	bool IsConnected();

	object ReadBlock();

	void Flush();
}
