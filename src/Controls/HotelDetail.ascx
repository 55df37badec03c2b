<%@ Control Language="C#" AutoEventWireup="true" CodeFile="HotelDetail.ascx.cs" Inherits="Controls_HotelDetail" %>
<div class="hotel-detail">
    <h2>客房</h2>
    <p>入住时间 14:00 以后，退房时间 12:00 以前；入住请带身份证或学生证。</p>
</div>
